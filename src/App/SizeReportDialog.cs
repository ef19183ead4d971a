/*
 * A dialog for choosing a file and running commands on it through Database. The browse button is
 * the only way to fill the read-only path box, and both action buttons refuse to run until it
 * holds a path. Optimize runs one or three commands and shows the file's size before and after;
 * rebuild runs three commands only after a Yes/No confirmation. The constructor loads the remember
 * checkbox from a stored marker, and closing writes it back.
 */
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

        /// <summary>
        /// Only the components container is released here, and only on an explicit dispose; the
        /// base call handles the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on both groups and the form while controls are configured, so the
        /// layout pass runs once at the end.
        /// </summary>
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
            this.optimizeButton.Location = new Point(387, 94);
            this.optimizeButton.Name = StringDecoder.DecodeString("");
            this.optimizeButton.Size = new Size(81, 23);
            this.optimizeButton.TabIndex = 0;
            this.optimizeButton.Text = StringDecoder.DecodeString("弄壈杶眇");
            this.optimizeButton.UseVisualStyleBackColor = true;
            this.optimizeButton.Click += new EventHandler(this.optimizeButton_Click);
            this.optimizeGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.optimizeGroup.Controls.Add(this.deepOptimizeCheck);
            this.optimizeGroup.Controls.Add(this.rememberCheck);
            this.optimizeGroup.Controls.Add(this.optimizeInfoLabel);
            this.optimizeGroup.Controls.Add(this.optimizeButton);
            this.optimizeGroup.Location = new Point(12, 51);
            this.optimizeGroup.Name = StringDecoder.DecodeString("");
            this.optimizeGroup.Size = new Size(488, 132);
            this.optimizeGroup.TabIndex = 1;
            this.optimizeGroup.TabStop = false;
            this.optimizeGroup.Text = StringDecoder.DecodeString("数甅杲息");
            this.deepOptimizeCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.deepOptimizeCheck.Location = new Point(19, 98);
            this.deepOptimizeCheck.Name = StringDecoder.DecodeString("");
            this.deepOptimizeCheck.Size = new Size(130, 17);
            this.deepOptimizeCheck.TabIndex = 3;
            this.deepOptimizeCheck.Text = StringDecoder.DecodeString("敼甁柰洀繾叝挴緘");
            this.deepOptimizeCheck.UseVisualStyleBackColor = true;
            this.rememberCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.rememberCheck.Location = new Point(19, 78);
            this.rememberCheck.Name = StringDecoder.DecodeString("");
            this.rememberCheck.Size = new Size(141, 21);
            this.rememberCheck.TabIndex = 2;
            this.rememberCheck.Text = StringDecoder.DecodeString("毆権鈇勼懳蓮咫扶簇");
            this.rememberCheck.UseVisualStyleBackColor = true;
            this.rememberCheck.Visible = false;
            this.rememberCheck.CheckedChanged += new EventHandler(this.rememberCheck_CheckedChanged);
            this.optimizeInfoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.optimizeInfoLabel.Location = new Point(17, 17);
            this.optimizeInfoLabel.Name = StringDecoder.DecodeString("");
            this.optimizeInfoLabel.Size = new Size(465, 31);
            this.optimizeInfoLabel.TabIndex = 1;
            this.optimizeInfoLabel.Text = StringDecoder.DecodeString("");
            this.rebuildButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.rebuildButton.Location = new Point(366, 74);
            this.rebuildButton.Name = StringDecoder.DecodeString("");
            this.rebuildButton.Size = new Size(102, 23);
            this.rebuildButton.TabIndex = 0;
            this.rebuildButton.Text = StringDecoder.DecodeString("刦靡恄搊慲景");
            this.rebuildButton.UseVisualStyleBackColor = true;
            this.rebuildButton.Click += new EventHandler(this.rebuildButton_Click);
            this.rebuildGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rebuildGroup.Controls.Add(this.rebuildWarningLabel);
            this.rebuildGroup.Controls.Add(this.rebuildButton);
            this.rebuildGroup.Location = new Point(13, 191);
            this.rebuildGroup.Name = StringDecoder.DecodeString("");
            this.rebuildGroup.Size = new Size(488, 104);
            this.rebuildGroup.TabIndex = 3;
            this.rebuildGroup.TabStop = false;
            this.rebuildGroup.Text = StringDecoder.DecodeString("判靧杲息");
            this.rebuildWarningLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rebuildWarningLabel.Font = new Font(StringDecoder.DecodeString(""), 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.rebuildWarningLabel.ForeColor = Color.Red;
            this.rebuildWarningLabel.Location = new Point(15, 18);
            this.rebuildWarningLabel.Name = StringDecoder.DecodeString("");
            this.rebuildWarningLabel.Size = new Size(452, 55);
            this.rebuildWarningLabel.TabIndex = 1;
            this.rebuildWarningLabel.Text = StringDecoder.DecodeString("=ļȻ̺嘹鍼摗怟浥橺ਿ䔒槷弰顫༢帀釱物䨇ᐥ黿騯癈糈噘\uE502\uE403\uE300");
            this.rebuildWarningLabel.Click += new EventHandler(this.rebuildWarningLabel_Click);
            this.filePathBox.Location = new Point(13, 12);
            this.filePathBox.Name = StringDecoder.DecodeString("");
            this.filePathBox.ReadOnly = true;
            this.filePathBox.Size = new Size(386, 21);
            this.filePathBox.TabIndex = 5;
            this.browseButton.Location = new Point(405, 12);
            this.browseButton.Name = StringDecoder.DecodeString("");
            this.browseButton.Size = new Size(95, 23);
            this.browseButton.TabIndex = 6;
            this.browseButton.Text = StringDecoder.DecodeString("透揬杴恭憅䯷");
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new EventHandler(this.browseButton_Click);
            this.ClientSize = new Size(513, 315);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.filePathBox);
            this.Controls.Add(this.rebuildGroup);
            this.Controls.Add(this.optimizeGroup);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(387, 195);
            this.Name = StringDecoder.DecodeString("");
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringDecoder.DecodeString("整扭杶眇");
            this.TopMost = true;
            this.Load += new EventHandler(this.SizeReportDialog_Load);
            this.FormClosing += new FormClosingEventHandler(this.SizeReportDialog_FormClosing);
            this.optimizeGroup.ResumeLayout(false);
            this.rebuildGroup.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// This has to run after InitializeComponent, because the checkbox only exists from then
        /// on; a trimmed result equal to the marker ticks it.
        /// </summary>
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

        private void optimizeButton_Click(object sender, EventArgs e)
        {
            if (this.filePathBox.Text == StringDecoder.DecodeString(""))
            {
                MessageBox.Show(StringDecoder.DecodeString("课偀鈎懯慵晪掄䧴\uF700"));
            }
            else
            {
                // Both size readings come from the same FileInfo. Refresh is needed because Length
                // is cached after first read, so without it both sizes would match.
                FileInfo info = new FileInfo(this.filePathBox.Text);
                double length = info.Length;
                Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
                if (this.deepOptimizeCheck.Checked)
                {
                    Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
                    Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
                }
                info.Refresh();
                double newLength = info.Length;
                // For example, 1000 bytes shrinking to 750 gives (1000 - 750) / 1000 * 100 = 25.
                double savedPercent = ((length - newLength) / length) * 100.0;
                MessageBox.Show(string.Concat(new string[] { StringDecoder.DecodeString("数甅偏̻"), length.ToString(), StringDecoder.DecodeString(")摰瘅圌л"), newLength.ToString(), StringDecoder.DecodeString(")劏紪棖л"), string.Format(StringDecoder.DecodeString("}ĵȾͅѿԤ"), savedPercent) }));
            }
        }

        private void SizeReportDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            string text;
            if (this.rememberCheck.Checked)
            {
                // This is the same marker the constructor compares against, so the checkbox state
                // survives between openings.
                text = StringDecoder.DecodeString("昮");
            }
            else
            {
                text = StringDecoder.DecodeString("吧");
            }
            Database.RunNonQuery(StringDecoder.DecodeString("") + text + StringDecoder.DecodeString(""), new object[0]);
        }

        private void SizeReportDialog_Load(object sender, EventArgs e)
        {
        }

        private void rebuildButton_Click(object sender, EventArgs e)
        {
            if (this.filePathBox.Text == StringDecoder.DecodeString(""))
            {
                MessageBox.Show(StringDecoder.DecodeString("课偀鈎懯慵晪掄䧴\uF700"));
            }
            else if (!(MessageBox.Show(StringDecoder.DecodeString("硽媈讐儰鉫李愄扼步崝ਸ਼夨驣彋藲胟顏䠅峼"), StringDecoder.DecodeString(""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
            {
                Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
                Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
                Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
            }
        }

        private void rebuildWarningLabel_Click(object sender, EventArgs e)
        {
        }

        private void rememberCheck_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = StringDecoder.DecodeString("");
            DialogResult result = dialog.ShowDialog();
            // A cancelled dialog leaves both the path box and the current file unchanged.
            if ((result == DialogResult.Cancel) || (result == DialogResult.No))
            {
                return;
            }
            this.filePathBox.Text = dialog.FileName;
            MainForm3.SetCurrentFile(this.filePathBox.Text);
        }
    }
}
