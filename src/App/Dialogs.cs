/*
 * Builds small dialogs in code rather than through a designer, plus several form classes with no
 * shown members. The caller sets SendEmail's From, Smtp, UserName and PassWord before the user
 * presses Send. WebBrow opens any address already placed in textBox1 as soon as the form loads.
 * Each form adds its controls in an order chosen so that docking stacks them correctly.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace App
{
    /// <summary>Shows the program's name and version.</summary>
    public class AboutDialog : Form
    {
        public AboutDialog()
        {
            Label nameLabel = new Label();
            nameLabel.Dock = DockStyle.Fill;
            nameLabel.TextAlign = ContentAlignment.MiddleCenter;
            // Both values come from the assembly's product and version attributes.
            nameLabel.Text = Application.ProductName + " " + Application.ProductVersion;
            Button okButton = new Button();
            okButton.Dock = DockStyle.Bottom;
            // When the form is shown with ShowDialog, this closes it with OK. Setting AcceptButton
            // also lets Enter do the same.
            okButton.DialogResult = DialogResult.OK;
            okButton.Text = "OK";
            // Docking handles the last-added control first, so the button claims the bottom edge
            // before the label fills the rest.
            Controls.Add(nameLabel);
            Controls.Add(okButton);
            AcceptButton = okButton;
            ClientSize = new Size(300, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }
    }

    /// <summary>Writes a mail and sends it through the SMTP host Smtp, signed in as UserName.</summary>
    public class SendEmail : Form
    {
        public TextBox txtToEmail = new TextBox();
        public TextBox txtSubject = new TextBox();
        private TextBox txtBody = new TextBox();
        public string From;
        public string To;
        public string UserName;
        public string PassWord;
        public string Smtp;

        public SendEmail()
        {
            txtToEmail.Dock = DockStyle.Top;
            txtSubject.Dock = DockStyle.Top;
            txtBody.Dock = DockStyle.Fill;
            txtBody.Multiline = true;
            Button sendButton = new Button();
            sendButton.Dock = DockStyle.Bottom;
            sendButton.Text = "Send";
            sendButton.Click += new EventHandler(sendButton_Click);
            // Added in reverse: sendButton docks first at the bottom, txtToEmail takes the top
            // above txtSubject, and txtBody fills what is left.
            Controls.Add(txtBody);
            Controls.Add(txtSubject);
            Controls.Add(txtToEmail);
            Controls.Add(sendButton);
            ClientSize = new Size(400, 300);
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            // MailMessage rejects a null or empty sender or recipient, so From and the recipient
            // box must be filled before sending.
            MailMessage message = new MailMessage(From, txtToEmail.Text, txtSubject.Text, txtBody.Text);
            SmtpClient client = new SmtpClient(Smtp);
            client.Credentials = new NetworkCredential(UserName, PassWord);
            // Send blocks until the server answers. If it throws, Close below is never reached and
            // the form stays open.
            client.Send(message);
            Close();
        }
    }

    /// <summary>A browser that goes to the address in textBox1.</summary>
    public class WebBrow : Form
    {
        public TextBox textBox1 = new TextBox();
        private WebBrowser webBrowser1 = new WebBrowser();

        public WebBrow()
        {
            textBox1.Dock = DockStyle.Top;
            webBrowser1.Dock = DockStyle.Fill;
            Button goButton = new Button();
            goButton.Dock = DockStyle.Top;
            goButton.Text = "Go";
            goButton.Click += new EventHandler(goButton_Click);
            // With docking in reverse order, textBox1 sits topmost, the Go button sits below it,
            // and the browser fills the remainder.
            Controls.Add(webBrowser1);
            Controls.Add(goButton);
            Controls.Add(textBox1);
            ClientSize = new Size(640, 480);
            // Running the Go handler on Load opens an address preset in textBox1 without a click.
            Load += new EventHandler(goButton_Click);
        }

        private void goButton_Click(object sender, EventArgs e)
        {
            // An empty box is skipped, so loading the form with no address navigates nowhere.
            if (textBox1.Text != "")
            {
                webBrowser1.Navigate(textBox1.Text);
            }
        }
    }

    public class MainForm : Form
    {
    }

    public class MainForm4 : Form
    {
        public string Passphrase = "";
    }

    public class MainForm5 : Form
    {
    }

    public class ImageViewForm : Form
    {
    }
}
