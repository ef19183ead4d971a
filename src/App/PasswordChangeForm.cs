/*
 * A modal dialog for changing a password, built with Windows Forms. The constructor lays out the
 * controls and puts the caller's message on top. OK checks that the new and confirm boxes match
 * and, when StoredPassword is set, that the old-password box equals it. Only then does it copy the
 * new text into ResultPassword and set ResultCode. Cancel, and any other close while ResultCode
 * still has its initial value, set ResultCode to the cancel value, so callers read both properties
 * after the form closes.
 */
using System.Windows.Forms;
using System.Drawing;
namespace App
{
    public class PasswordChangeForm : Form
    {
        private Label labelOldPassword;
        private Label labelNewPassword;
        private Label labelConfirmPassword;
        private TableLayoutPanel tableLayoutPanel;
        private TextBox textBoxConfirmPassword;
        private TextBox textBoxNewPassword;
        private TextBox textBoxOldPassword;
        private Button buttonOk;
        private Button buttonCancel;
        private Label labelNote;
        private Label labelMessage;

        /// <summary>
        /// 変更パスワード
        /// </summary>
        public string ResultPassword
        {
            get { return resultPassword; }
            set { resultPassword = value; }
        }
        /// <summary>
        /// 変更前パスワード
        /// </summary>
        public string StoredPassword
        {
            get { return storedPassword; }
            set { storedPassword = value; }
        }
        /// <summary>
        /// 変更完了フラグ
        /// </summary>
        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }

        /// <summary>
        /// Stays at its initial value unless OK passes both checks.
        /// </summary>
        private string resultPassword = StringDecoder.DecodeString("");

        /// <summary>
        /// Set by the caller before showing the form; null or empty turns off the old-password
        /// check.
        /// </summary>
        private string storedPassword = StringDecoder.DecodeString("");

        private string resultCode = StringDecoder.DecodeString("");

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These assignments must follow InitializeComponent: before it labelMessage is null, and
        /// its designer text would overwrite the message.
        /// </summary>
        public PasswordChangeForm(string tag, string message)
        {
            InitializeComponent();
            labelMessage.Tag = tag;
            labelMessage.Text = message;
        }

        /// <summary>
        /// キャンセルクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // This button's DialogResult also closes the form, and as CancelButton it answers
            // Escape.
            ResultCode = StringDecoder.DecodeString("叔沉");
            Close();
        }

        /// <summary>
        /// ＯＫクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {

            // パスワードが異なる
            if (textBoxNewPassword.Text != textBoxConfirmPassword.Text)
            {
                // Mismatched new and confirm entries stop here, with the form left open and
                // nothing stored.
                string message = "丮樨趛剢犂廃縅䤎䘂裵";
                System.Windows.Forms.MessageBox.Show(StringDecoder.DecodeString(message));
                return;
            }

            // 変更前パスワードがあり、一致しない場合
            if (!string.IsNullOrEmpty(StoredPassword) && textBoxOldPassword.Text != StoredPassword)
            {
                // Reached only when a stored password exists and the old-password box differs from
                // it, even by case or trailing spaces.
                System.Windows.Forms.MessageBox.Show(StringDecoder.DecodeString("丆擠姀笄䨉䬃蟶\uF800"));
                return;
            }

            // ResultPassword is copied before ResultCode is set, so a caller that sees the success
            // code also sees the new password.
            ResultPassword = textBoxNewPassword.Text;

            ResultCode = StringDecoder.DecodeString("硬媛");
            Close();
        }

        /// <summary>
        /// フォームロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordChangeForm_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// ラベルクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelConfirmPassword_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// フォームクローズ時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordChangeForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A code already set by OK or Cancel is kept; otherwise, as when the title-bar close
            // is used, the cancel value is written.
            if (ResultCode != StringDecoder.DecodeString(""))
            {
                return;
            }
            ResultCode = StringDecoder.DecodeString("叔沉");
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合はtrue、破棄しない場合はfalseです。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The table holds labels in column 0 and password boxes in column 1 across three rows, and
        /// OK is the AcceptButton, so Enter runs its checks.
        /// </summary>
        private void InitializeComponent()
        {
            labelOldPassword = new Label();
            labelNewPassword = new Label();
            labelConfirmPassword = new Label();
            tableLayoutPanel = new TableLayoutPanel();
            textBoxConfirmPassword = new TextBox();
            textBoxNewPassword = new TextBox();
            textBoxOldPassword = new TextBox();
            buttonOk = new Button();
            buttonCancel = new Button();
            labelNote = new Label();
            labelMessage = new Label();
            tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelOldPassword
            // 
            labelOldPassword.Anchor = AnchorStyles.None;
            labelOldPassword.AutoSize = true;
            labelOldPassword.Location = new Point(16, 6);
            labelOldPassword.Name = StringDecoder.DecodeString("");
            labelOldPassword.Size = new Size(41, 12);
            labelOldPassword.TabIndex = 0;
            labelOldPassword.Text = StringDecoder.DecodeString("旤嫄稀");
            // 
            // labelNewPassword
            // 
            labelNewPassword.Anchor = AnchorStyles.None;
            labelNewPassword.AutoSize = true;
            labelNewPassword.Location = new Point(16, 31);
            labelNewPassword.Name = StringDecoder.DecodeString("");
            labelNewPassword.Size = new Size(41, 12);
            labelNewPassword.TabIndex = 1;
            labelNewPassword.Text = StringDecoder.DecodeString("斳嫄稀");
            // 
            // labelConfirmPassword
            // 
            labelConfirmPassword.Anchor = AnchorStyles.None;
            labelConfirmPassword.AutoSize = true;
            labelConfirmPassword.Location = new Point(10, 57);
            labelConfirmPassword.Name = StringDecoder.DecodeString("");
            labelConfirmPassword.Size = new Size(53, 12);
            labelConfirmPassword.TabIndex = 2;
            labelConfirmPassword.Text = StringDecoder.DecodeString("硪誧姄笀");
            labelConfirmPassword.Click += new System.EventHandler(labelConfirmPassword_Click);
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31.89655f));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 68.10345f));
            tableLayoutPanel.Controls.Add(textBoxConfirmPassword, 1, 2);
            tableLayoutPanel.Controls.Add(textBoxNewPassword, 1, 1);
            tableLayoutPanel.Controls.Add(textBoxOldPassword, 1, 0);
            tableLayoutPanel.Controls.Add(labelOldPassword, 0, 0);
            tableLayoutPanel.Controls.Add(labelNewPassword, 0, 1);
            tableLayoutPanel.Controls.Add(labelConfirmPassword, 0, 2);
            tableLayoutPanel.Location = new Point(25, 52);
            tableLayoutPanel.Name = StringDecoder.DecodeString("");
            tableLayoutPanel.RowCount = 3;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanel.Size = new Size(232, 76);
            tableLayoutPanel.TabIndex = 3;
            // 
            // textBoxConfirmPassword
            // 
            textBoxConfirmPassword.Location = new Point(76, 53);
            textBoxConfirmPassword.Name = StringDecoder.DecodeString("");
            textBoxConfirmPassword.PasswordChar = '*';
            textBoxConfirmPassword.Size = new Size(153, 21);
            textBoxConfirmPassword.TabIndex = 5;
            // 
            // textBoxNewPassword
            // 
            textBoxNewPassword.Location = new Point(76, 28);
            textBoxNewPassword.Name = StringDecoder.DecodeString("");
            textBoxNewPassword.PasswordChar = '*';
            textBoxNewPassword.Size = new Size(153, 21);
            textBoxNewPassword.TabIndex = 4;
            // 
            // textBoxOldPassword
            // 
            textBoxOldPassword.Location = new Point(76, 3);
            textBoxOldPassword.Name = StringDecoder.DecodeString("");
            textBoxOldPassword.PasswordChar = '*';
            textBoxOldPassword.Size = new Size(153, 21);
            textBoxOldPassword.TabIndex = 3;
            // 
            // buttonOk
            // 
            buttonOk.Location = new Point(285, 52);
            buttonOk.Name = StringDecoder.DecodeString("gűɷ͍Ѫ");
            buttonOk.Size = new Size(75, 23);
            buttonOk.TabIndex = 4;
            buttonOk.Text = StringDecoder.DecodeString("");
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new System.EventHandler(buttonOk_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(285, 81);
            buttonCancel.Name = StringDecoder.DecodeString("");
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 5;
            buttonCancel.Text = StringDecoder.DecodeString("");
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
            // 
            // labelNote
            // 
            labelNote.Location = new Point(23, 146);
            labelNote.Name = StringDecoder.DecodeString("");
            labelNote.Size = new Size(336, 37);
            labelNote.TabIndex = 6;
            labelNote.Text = StringDecoder.DecodeString("");
            // 
            // labelMessage
            // 
            labelMessage.Location = new Point(12, 7);
            labelMessage.Name = StringDecoder.DecodeString("");
            labelMessage.Size = new Size(347, 42);
            labelMessage.TabIndex = 7;
            labelMessage.Text = StringDecoder.DecodeString("顽短嘏竱");
            // 
            // PasswordChangeForm
            // 
            AcceptButton = buttonOk;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(374, 206);
            this.Controls.Add(labelMessage);
            this.Controls.Add(labelNote);
            this.Controls.Add(buttonCancel);
            this.Controls.Add(buttonOk);
            this.Controls.Add(tableLayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            this.MinimumSize = new Size(380, 231);
            this.Name = StringDecoder.DecodeString("Sŵɥ");
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringDecoder.DecodeString("论繭姄笀");
            Load += new System.EventHandler(PasswordChangeForm_Load);
            FormClosing += new FormClosingEventHandler(PasswordChangeForm_FormClosing);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
