/*
 * Prompts for one line of text in a small dialog. Setting DefalutText fills the box and Value
 * together, and OK copies the box into Value before closing. OK and Cancel each store a decoded
 * marker in whyclose, and FormClosing gives any other way of closing the Cancel marker, so callers
 * read Value and whyclose after the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using App;

namespace MyFream
{
    /// <summary>
    /// Asks for one line of text: InputText is the prompt, DefalutText the box's starting text,
    /// Value the text confirmed with OK (the starting text until then). whyclose tells how the
    /// dialog closed, marked as PasswordChangeForm marks it.
    /// </summary>
    public class InputBox : Form
    {
        public TextBox textValue;
        private Label promptLabel;
        private Button okButton;
        private Button cancelButton;

        public string Value;
        public string whyclose = "";

        public string DefalutText
        {
            get { return textValue.Text; }
            set { textValue.Text = value; Value = value; }
        }

        public string InputText
        {
            get { return promptLabel.Text; }
            set { promptLabel.Text = value; }
        }

        public InputBox()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            Value = textValue.Text;
            whyclose = StringDecoder.DecodeString("硬媛");
            Close();
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            whyclose = StringDecoder.DecodeString("叔沉");
            Close();
        }

        private void InputBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK and Cancel set whyclose before they call Close, so only the window's close button
            // or Alt+F4 reach this empty check.
            if (whyclose == "")
            {
                whyclose = StringDecoder.DecodeString("叔沉");
            }
        }

        private void InitializeComponent()
        {
            promptLabel = new Label();
            textValue = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            promptLabel.Location = new Point(12, 9);
            promptLabel.Size = new Size(360, 36);
            textValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textValue.Location = new Point(12, 48);
            textValue.Multiline = true;
            textValue.Size = new Size(360, 40);
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Location = new Point(216, 96);
            okButton.Size = new Size(75, 23);
            okButton.Text = "OK";
            okButton.Click += new System.EventHandler(okButton_Click);
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(297, 96);
            cancelButton.Size = new Size(75, 23);
            cancelButton.Text = "Cancel";
            cancelButton.Click += new System.EventHandler(cancelButton_Click);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(384, 131);
            Controls.Add(promptLabel);
            Controls.Add(textValue);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += new FormClosingEventHandler(InputBox_FormClosing);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
