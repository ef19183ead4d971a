namespace App {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Data;

    public class SizeReportDialog : Form
    {
        private Label rebuildWarningLabel;
        private GroupBox rebuildGroup;
        private Button rebuildButton;
        private CheckBox rememberCheck;
        private Button optimizeButton;
        private GroupBox optimizeGroup;
        private Label optimizeInfoLabel;
        private CheckBox deepOptimizeCheck;
        private TextBox filePathBox;
        private Button browseButton;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IContainer components = this.components;
                if ((object) components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.optimizeButton = new Button();
            this.optimizeGroup = new GroupBox();
            this.deepOptimizeCheck = new CheckBox();
            this.rememberCheck = new CheckBox();
            this.optimizeInfoLabel = new Label();
            this.rebuildButton = new Button();
            this.rebuildGroup = new GroupBox();
            this.rebuildWarningLabel = new Label();
            this.filePathBox = new TextBox();
            this.browseButton = new Button();
            this.optimizeGroup.SuspendLayout();
            this.rebuildGroup.SuspendLayout();
            base.SuspendLayout();
            this.optimizeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.optimizeButton.Location = new Point(0x183, 0x5e);
            this.optimizeButton.Name = StringDecoder.DecodeString("");
            this.optimizeButton.Size = new Size(0x51, 0x17);
            this.optimizeButton.TabIndex = 0;
            this.optimizeButton.Text = StringDecoder.DecodeString("弄壈杶眇");
            this.optimizeButton.UseVisualStyleBackColor = true;
            this.optimizeButton.Click += new EventHandler(this.Button1_Click);
            this.optimizeGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.optimizeGroup.Controls.Add(this.deepOptimizeCheck);
            this.optimizeGroup.Controls.Add(this.rememberCheck);
            this.optimizeGroup.Controls.Add(this.optimizeInfoLabel);
            this.optimizeGroup.Controls.Add(this.optimizeButton);
            this.optimizeGroup.Location = new Point(12, 0x33);
            this.optimizeGroup.Name = StringDecoder.DecodeString("");
            this.optimizeGroup.Size = new Size(0x1e8, 0x84);
            this.optimizeGroup.TabIndex = 1;
            this.optimizeGroup.TabStop = false;
            this.optimizeGroup.Text = StringDecoder.DecodeString("数甅杲息");
            this.deepOptimizeCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.deepOptimizeCheck.Location = new Point(0x13, 0x62);
            this.deepOptimizeCheck.Name = StringDecoder.DecodeString("");
            this.deepOptimizeCheck.Size = new Size(130, 0x11);
            this.deepOptimizeCheck.TabIndex = 3;
            this.deepOptimizeCheck.Text = StringDecoder.DecodeString("敼甁柰洀繾叝挴緘");
            this.deepOptimizeCheck.UseVisualStyleBackColor = true;
            this.rememberCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.rememberCheck.Location = new Point(0x13, 0x4e);
            this.rememberCheck.Name = StringDecoder.DecodeString("");
            this.rememberCheck.Size = new Size(0x8d, 0x15);
            this.rememberCheck.TabIndex = 2;
            this.rememberCheck.Text = StringDecoder.DecodeString("毆権鈇勼懳蓮咫扶簇");
            this.rememberCheck.UseVisualStyleBackColor = true;
            this.rememberCheck.Visible = false;
            this.rememberCheck.CheckedChanged += new EventHandler(this.CheckBox1_CheckedChanged);
            this.optimizeInfoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.optimizeInfoLabel.Location = new Point(0x11, 0x11);
            this.optimizeInfoLabel.Name = StringDecoder.DecodeString("");
            this.optimizeInfoLabel.Size = new Size(0x1d1, 0x1f);
            this.optimizeInfoLabel.TabIndex = 1;
            this.optimizeInfoLabel.Text = StringDecoder.DecodeString("");
            this.rebuildButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.rebuildButton.Location = new Point(0x16e, 0x4a);
            this.rebuildButton.Name = StringDecoder.DecodeString("");
            this.rebuildButton.Size = new Size(0x66, 0x17);
            this.rebuildButton.TabIndex = 0;
            this.rebuildButton.Text = StringDecoder.DecodeString("刦靡恄搊慲景");
            this.rebuildButton.UseVisualStyleBackColor = true;
            this.rebuildButton.Click += new EventHandler(this.RebuildButton_Click);
            this.rebuildGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rebuildGroup.Controls.Add(this.rebuildWarningLabel);
            this.rebuildGroup.Controls.Add(this.rebuildButton);
            this.rebuildGroup.Location = new Point(13, 0xbf);
            this.rebuildGroup.Name = StringDecoder.DecodeString("");
            this.rebuildGroup.Size = new Size(0x1e8, 0x68);
            this.rebuildGroup.TabIndex = 3;
            this.rebuildGroup.TabStop = false;
            this.rebuildGroup.Text = StringDecoder.DecodeString("判靧杲息");
            this.rebuildWarningLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rebuildWarningLabel.Font = new Font(StringDecoder.DecodeString(""), 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.rebuildWarningLabel.ForeColor = Color.Red;
            this.rebuildWarningLabel.Location = new Point(15, 0x12);
            this.rebuildWarningLabel.Name = StringDecoder.DecodeString("");
            this.rebuildWarningLabel.Size = new Size(0x1c4, 0x37);
            this.rebuildWarningLabel.TabIndex = 1;
            this.rebuildWarningLabel.Text = StringDecoder.DecodeString("=ļȻ̺嘹鍼摗怟浥橺ਿ䔒槷弰顫༢帀釱物䨇ᐥ黿騯癈糈噘\uE502\uE403\uE300");
            this.rebuildWarningLabel.Click += new EventHandler(this.Label1_Click);
            this.filePathBox.Location = new Point(13, 12);
            this.filePathBox.Name = StringDecoder.DecodeString("");
            this.filePathBox.ReadOnly = true;
            this.filePathBox.Size = new Size(0x182, 0x15);
            this.filePathBox.TabIndex = 5;
            this.browseButton.Location = new Point(0x195, 12);
            this.browseButton.Name = StringDecoder.DecodeString("");
            this.browseButton.Size = new Size(0x5f, 0x17);
            this.browseButton.TabIndex = 6;
            this.browseButton.Text = StringDecoder.DecodeString("透揬杴恭憅䯷");
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new EventHandler(this.Button2_Click);
            this.ClientSize = new Size(0x201, 0x13b);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.filePathBox);
            this.Controls.Add(this.rebuildGroup);
            this.Controls.Add(this.optimizeGroup);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(0x183, 0xc3);
            this.Name = StringDecoder.DecodeString("");
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringDecoder.DecodeString("整扭杶眇");
            this.TopMost = true;
            this.Load += new EventHandler(this.FormAbout_Load);
            this.FormClosing += new FormClosingEventHandler(this.FormAbout_FormClosing);
            this.optimizeGroup.ResumeLayout(false);
            this.rebuildGroup.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public SizeReportDialog()
        {
            this.InitializeComponent();
            string str = Database.RunScalar(StringDecoder.DecodeString(""), new object[0]).ToString();
            if (!(str.Trim() == StringDecoder.DecodeString("昮")))
            {
                this.rememberCheck.Checked = false;
            }
            else
            {
                this.rememberCheck.Checked = true;
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            if (this.filePathBox.Text == StringDecoder.DecodeString(""))
            {
                MessageBox.Show(StringDecoder.DecodeString("课偀鈎懯慵晪掄䧴\uF700"));
            }
            else
            {
                FileInfo info = new FileInfo(this.filePathBox.Text);
                double length = info.Length;
                Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
                if (this.deepOptimizeCheck.Checked)
                {
                    Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
                    string text = StringDecoder.DecodeString("");
                    Database.RunNonQuery(text, new object[0]);
                }
                info.Refresh();
                double num2 = info.Length;
                double num4 = ((length - num2) / length) * 100.0;
                string[] textArray1 = new string[] { StringDecoder.DecodeString("数甅偏̻"), length.ToString(), StringDecoder.DecodeString(")摰瘅圌л"), num2.ToString(), StringDecoder.DecodeString(")劏紪棖л"), string.Format(StringDecoder.DecodeString("}ĵȾͅѿԤ"), num4) };
                MessageBox.Show(string.Concat(textArray1));
            }
        }

        private void FormAbout_FormClosing(object sender, FormClosingEventArgs e)
        {
            string text;
            if (this.rememberCheck.Checked)
            {
                text = StringDecoder.DecodeString("昮");
            }
            else
            {
                text = StringDecoder.DecodeString("吧");
            }
            Database.RunNonQuery(StringDecoder.DecodeString("") + text + StringDecoder.DecodeString(""), new object[0]);
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
        }

        private void RebuildButton_Click(object sender, EventArgs e)
        {
            if (this.filePathBox.Text == StringDecoder.DecodeString(""))
            {
                MessageBox.Show(StringDecoder.DecodeString("课偀鈎懯慵晪掄䧴\uF700"));
            }
            else if (!(MessageBox.Show(StringDecoder.DecodeString("硽媈讐儰鉫李愄扼步崝ਸ਼夨驣彋藲胟顏䠅峼"), StringDecoder.DecodeString(""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
            {
                Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
                string text = StringDecoder.DecodeString("");
                Database.RunNonQuery(text, new object[0]);
                Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
            }
        }

        private void Label1_Click(object sender, EventArgs e)
        {
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = StringDecoder.DecodeString("");
            DialogResult result = dialog.ShowDialog();
            if ((result == DialogResult.Cancel) || (result == DialogResult.No))
            {
                return;
            }
            this.filePathBox.Text = dialog.FileName;
            MainForm3.SetCurrentFile(this.filePathBox.Text);
        }
    }
}
