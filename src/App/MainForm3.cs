/*
 * Main MDI window of the program: it keeps the path of the active data file in a shared static
 * field and hosts one child markup window, which it opens at start-up and after opening, saving or
 * restoring a file. Paths come from file dialogs or the recent-file list, go through
 * SetCurrentFile, and then Csys01_MarkUp_Click either retitles the open child window or creates a
 * new one through Open_MarkUp. Backup, restore and save-as copy the file named by
 * ExtractFilePath(currentFilePath), and restore renames the live file aside so it can be put back
 * if the copy fails. The constructor must build the controls before it opens the child window,
 * because the child needs this form's MDI container setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO;
using MyFream;
using Data;

namespace App
{
    public class MainForm3 : Form
    {
        /// <summary>
        /// Caption captured once in the constructor, trimmed, after InitializeComponent has
        /// assigned Text.
        /// </summary>
        public string WindowTitle;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem helpMenuItem;
        private ToolStripMenuItem helpTopicsMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem markUpMenuItem;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem trayShowHideMenuItem;
        private ToolStripMenuItem trayExitMenuItem;
        private ToolStripMenuItem trayMarkUpMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem toolsMenuItem;
        private ToolStripMenuItem sizeReportMenuItem;
        private ToolStripMenuItem mainForm4MenuItem;
        private ToolStripButton exitButton;
        private ToolStripMenuItem backupMenuItem;
        private ToolStripMenuItem restoreMenuItem;
        private ToolStripButton imageViewButton;
        private ToolStripButton feedbackButton;
        private ToolStripMenuItem sendEmailMenuItem;
        private ToolStripDropDownButton statusDropDownButton;
        private ToolStripMenuItem statusEmailMenuItem;
        private ToolStripMenuItem mainFormMenuItem;
        private ToolStripMenuItem modelMenuItem;
        private ToolStripMenuItem mainForm5MenuItem;
        private ToolStripSplitButton openSplitButton;
        private ToolStripButton saveButton;
        private ToolStripMenuItem saveAsMenuItem;
        private ToolStripMenuItem openMenuItem;
        private ToolStripSeparator fileSeparator;
        private ToolStripMenuItem exitMenuItem;
        private HelpProvider helpProvider1;
        private ToolStripMenuItem webBrowserMenuItem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so every instance and the static helpers share one active path. ExtractFilePath
        /// treats it as possibly semicolon-separated and takes the file from the second part, so
        /// code that reads the file should go through that helper.
        /// </summary>
        public static string currentFilePath = "Data/Knowledge.sepj";

        #region 自设构造函数
        public MainForm3()
        {
            // Replaces the relative default from the field initializer with a path that starts at
            // the program's start-up folder.
            MainForm3.SetCurrentFile(Application.StartupPath + "" + "Data/Knowledge.sepj");
            this.InitializeComponent();
            this.InitializeDatabase();

            this.WindowTitle = this.Text.Trim(); 

            // Must come after InitializeComponent, since Open_MarkUp sets this form as MdiParent,
            // and that needs IsMdiContainer to be true already.
            this.Open_MarkUp(this, new EventArgs());
        }
        #endregion

        #region shuju panduan
 
        /// <summary>
        /// Concatenating with "" turns a null argument into an empty string, so the field never
        /// holds null after this call; the catch rethrows unchanged.
        /// </summary>
        public static void SetCurrentFile(string path)
        {
            try
            {
                currentFilePath = "" + path;
                currentFilePath = currentFilePath + "";
            }
            catch
            {
                throw;
            }


        }


        #region 自设写数据库


        /// <summary>
        /// Runs a scalar check and, only when it yields no value (null) or a database NULL, runs a
        /// follow-up statement, so the second step is skipped once the check finds a value.
        /// </summary>
        private void InitializeDatabase()
        {
            object value = Database.RunScalar("", new object[0]);
            if (value == DBNull.Value || value == null)
            {
                Database.RunNonQuery("", new object[0]);
            }
        }


        #endregion

        #endregion

        #region 自设事件

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            AboutDialog form = new AboutDialog();
            form.Owner = this;
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.WindowState = System.Windows.Forms.FormWindowState.Normal;
            form.ShowDialog();
            form.Dispose();
        }
        /// <summary>
        /// Keeps a single markup child: if a form named Csys01_MarkUp is already open it is brought
        /// forward and nothing new is created.
        /// </summary>
        private void Open_MarkUp(object sender, EventArgs e)
        {

            foreach (Form item in Application.OpenForms)
            {
                if (item.Name == "Csys01_MarkUp")
                {
                    item.Activate();
                    return;
                }
            }
            
            MainForm2 form = new MainForm2();
            // When the new form's StatusText matches this decoded marker, the form is dropped
            // without being shown or attached.
            if (form.StatusText == StringDecoder.DecodeString("昮")) return;
            // Attaching as an MDI child before Show makes it open inside this window, maximized.
            form.MdiParent = this;

            form.WindowState = FormWindowState.Maximized;
            form.StartPosition = FormStartPosition.CenterScreen;

            form.Show();
        }
        private void MainForm3_MinimumSizeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Restores only a hidden window; a double-click while the window is visible changes
        /// nothing.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                return;
            }
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Hiding keeps the current window state; showing resets it to Normal so that a minimized
        /// window comes back on screen.
        /// </summary>
        private void 显示隐藏窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
                if (this.Visible == true)
                {
                    this.Visible = false;
                   
                }
                else
                {
                    this.Visible = true;
                    this.WindowState = FormWindowState.Normal;
                }
          
        }

        private void 关闭窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so MainForm3_FormClosing runs before the window goes away.
            this.Close();
        }

        private void 知识图概述ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Open_MarkUp(sender, e);
        }

        /// <summary>
        /// Copies the active file into the start-up folder under a name built from the file's base
        /// name, a decoded separator, the current date and a decoded suffix.
        /// </summary>
        private void backupMenuItem_Click(object sender, EventArgs e)
        {
            string source = ExtractFilePath(currentFilePath);
            if (!Directory.Exists(Application.StartupPath + ""))
            {
                Directory.CreateDirectory(Application.StartupPath + "");
            }
            // Keeps only the text before the first dot, so Knowledge.sepj gives Knowledge and
            // a.b.sepj gives a.
            string name = Microsoft.VisualBasic.FileIO.FileSystem.GetName(source).Split('.')[0];
            // The short date follows the current culture; slashes become dashes because a slash
            // cannot appear in a file name.
            string date = DateTime.Now.ToShortDateString().Trim().Replace('/', '-');
            string target = Application.StartupPath + "" + name + StringDecoder.DecodeString("^") + date + StringDecoder.DecodeString("*Łɣͪ");
            // File.Copy without an overwrite flag throws if the target exists, so an existing
            // backup is deleted only after the user confirms; No leaves it alone and aborts.
            if (File.Exists(target))
            {
                if (MessageBox.Show(StringDecoder.DecodeString("斄俴ȡ") + target + StringDecoder.DecodeString(",峹奒吡Ф挨删秢盩倄䓿ା"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                File.Delete(target);
            }
            File.Copy(source, target);
            MessageBox.Show("" + target);
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            exitMenuItem_Click(sender, e);
        }

        private void MainForm3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reads a scalar as text and compares it, trimmed, with a decoded marker; only on a
            // match does it run the closing statement.
            string value = Database.RunScalar("", new object[0]).ToString();
            if (value.Trim() == StringDecoder.DecodeString("昮"))
            {
                Database.RunNonQuery("", new object[0]);
            }
        }

        private void sizeReportMenuItem_Click(object sender, EventArgs e)
        {
            SizeReportDialog form = new SizeReportDialog();
            form.WindowState = FormWindowState.Normal;
            form.ShowDialog();
            form.Dispose();
        }

        private void imageViewButton_Click(object sender, EventArgs e)
        {
            ImageViewForm form = new ImageViewForm();
          
            form.Show();


        }

        private void fileMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the live file with a file the user picks: it confirms, closes the open child
        /// form, moves the live file aside, copies the pick into place, and then either deletes the
        /// moved-aside copy or renames it back.
        /// </summary>
        private void restoreMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openf = new OpenFileDialog();
            openf.CheckFileExists = true;
            openf.CheckPathExists = true;
            openf.InitialDirectory = Application.StartupPath;
            openf.Filter = "";

            if (openf.ShowDialog() == DialogResult.Cancel) return;

            if (MessageBox.Show(StringDecoder.DecodeString("硨媟讅捡崏ԡ") + openf.FileName + StringDecoder.DecodeString("#唕Ⱦ"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            try
            {
                Form found = null;
                foreach (Form item in Application.OpenForms)
                {
                    if (item.Name == "")
                    {
                        found = item;
                    }
                }
                if (found != null)
                {
                    found.Close();
                }

                // A second pass checks that the form really went away, because a form's own
                // closing handler can cancel Close; if it is still open the restore stops before
                // touching any file.
                bool closed = true;
                foreach (Form item in Application.OpenForms)
                {
                    if (item.Name == "")
                    {
                        closed = false;
                    }
                }
                if (!closed) return;

                // The base name is the text before the first underscore of the picked file's name,
                // so Knowledge_extra.his gives Knowledge.
                string name = Microsoft.VisualBasic.FileIO.FileSystem.GetName(openf.FileName).Split('_')[0];
                // Renaming the live file aside first keeps it recoverable if the copy below fails.
                Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(Application.StartupPath + StringDecoder.DecodeString("]") + name + StringDecoder.DecodeString("-Ŧɣ"), name + StringDecoder.DecodeString("[ĭɦͣ"));
                try
                {
                    File.Copy(openf.FileName, Application.StartupPath + StringDecoder.DecodeString("]") + name + StringDecoder.DecodeString("-Ŧɣ"));
                }
                catch
                {
                    // A failed copy may leave a partial file, so that file is deleted and the
                    // moved-aside original is renamed back before the exception goes to the outer
                    // catch.
                    File.Delete(Application.StartupPath + StringDecoder.DecodeString("]") + name + StringDecoder.DecodeString("-Ŧɣ"));
                    Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(Application.StartupPath + StringDecoder.DecodeString("]") + name + StringDecoder.DecodeString("[ĭɦͣ"), name + StringDecoder.DecodeString("-Ŧɣ"));
                    throw;
                }
                // Success is judged by the copied file existing; the moved-aside original is
                // discarded only then, and otherwise it is restored.
                if (File.Exists(Application.StartupPath + StringDecoder.DecodeString("]") + name + StringDecoder.DecodeString("-Ŧɣ")))
                {
                    File.Delete(Application.StartupPath + StringDecoder.DecodeString("]") + name + StringDecoder.DecodeString("[ĭɦͣ"));
                    Open_MarkUp(sender, e);
                    MessageBox.Show(StringDecoder.DecodeString("恦堎怒冞"));
                }
                else
                {
                    Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(Application.StartupPath + StringDecoder.DecodeString("]") + name + StringDecoder.DecodeString("[ĭɦͣ"), name + StringDecoder.DecodeString("-Ŧɣ"));
                    MessageBox.Show(StringDecoder.DecodeString("恦堎嬳踤"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The form is never shown when its Passphrase matches the decoded marker; otherwise it
        /// runs modally and is disposed afterward.
        /// </summary>
        private void mainForm4MenuItem_Click(object sender, EventArgs e)
        {
            MainForm4 form = new MainForm4();
            if (form.Passphrase == StringDecoder.DecodeString("叔沉")) return;
            form.ShowDialog();
            form.Dispose();
        }

        #region 打开词库

        /// <summary>
        /// Adds the chosen path to the split button's drop-down at most once, using an exact,
        /// case-sensitive text match, and each added item routes to recentFileItem_Click.
        /// </summary>
        private void openSplitButton_ButtonClick(object sender, EventArgs e)
        {
            OpenFileDialog openf = new OpenFileDialog();
            openf.CheckFileExists = true;
            openf.CheckPathExists = true;
            openf.InitialDirectory = Application.StartupPath;
            openf.Filter = "wck词库|*.his";

            if (openf.ShowDialog() == DialogResult.Cancel) return;


            bool listed = false;

            foreach (ToolStripItem item in openSplitButton.DropDownItems)
            {
                if (item.Text == openf.FileName)
                {
                    listed = true;
                }
            }

            if (!listed)
            {
                openSplitButton.DropDownItems.Add(openf.FileName, null, recentFileItem_Click);
            }

            SetCurrentFile(openf.FileName);
            // Makes the new path current before refreshing the child, because the refreshed title
            // is built from currentFilePath.
            Csys01_MarkUp_Click(sender, e);

        }

        private void recentFileItem_Click(object sender, EventArgs e)
        {
            // The item's Text is the full path stored when it was added, so it can be passed
            // directly to SetCurrentFile.
            ToolStripItem item = (ToolStripItem)sender;
            SetCurrentFile(item.Text);
            Csys01_MarkUp_Click(sender, e);
        }

        /// <summary>
        /// If the markup child is open, only its caption changes (decoded prefix plus the extracted
        /// path); it is not reopened. Otherwise a new child is created.
        /// </summary>
        private void Csys01_MarkUp_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Form item in Application.OpenForms)
                {
                    if (item.Name == "Csys01_MarkUp")
                    {
                        item.Text = StringDecoder.DecodeString("孡佦轁暝Уԯء") + ExtractFilePath(currentFilePath);
                        return;
                    }
                }


                Open_MarkUp(sender, e);
            }
            catch (InvalidOperationException ex)
            {
                // An InvalidOperationException raised while refreshing is shown in a message box
                // instead of propagating.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the input unchanged when it contains no semicolon; otherwise returns the second
        /// segment, so "a;b;c" gives "b".
        /// </summary>
        public static string ExtractFilePath(string path)
        {
            string[] value = path.Split(";".ToCharArray());
            if (value.Length < 2) return path;
            string vname = value[1];
            // Each element of value already lacks semicolons, so this split returns a single
            // element equal to value[1]; both branches yield value[1].
            if (vname.Split(';')[0] != "")
            {
                vname = vname.Split(';')[0];

            }
            else
            {
                vname = value[1];
            }
            return vname;
        }

        #endregion
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Copies the active file to a new path and makes that copy current; an existing target is
        /// refused rather than overwritten.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "wck文件|*.his";

            // With the dialog's overwrite prompt off, the code below reports an existing file and
            // stops, instead of asking the user.
            dlg.OverwritePrompt = false;
            dlg.CheckPathExists = true;

            DialogResult dialogResult = dlg.ShowDialog();

            // OK falls through to the copy; No and Cancel abort.
            switch (dialogResult)
            {
                case DialogResult.No:
                case DialogResult.Cancel:
                    return;

                default:
                    break;

            }



            try
            {
                if (File.Exists(dlg.FileName))
                {
                    MessageBox.Show(dlg.FileName + StringDecoder.DecodeString("*峻糇塟匮䬈蛹唘囸\uF600"));
                    return;
                }
                else
                {
                    File.Copy(ExtractFilePath(currentFilePath), dlg.FileName);
                    // Confirms the copy landed before switching to it, so a missing file leaves
                    // currentFilePath unchanged.
                    if (!File.Exists(dlg.FileName))
                    {
                        MessageBox.Show(StringDecoder.DecodeString("刟忹枅䷷") + dlg.FileName + StringDecoder.DecodeString("夲谧Ƞ"));
                        return;
                    }
                    // The path is switched first, so the statements below and the caption refresh
                    // apply to the new copy.
                    SetCurrentFile(dlg.FileName);
                    Database.RunNonQuery("", new object[0]);
                    Database.RunNonQuery("", new object[0]);
                    Database.RunNonQuery("", new object[0]);
                    Database.RunNonQuery("", new object[0]);
                    Database.RunNonQuery("", new object[0]);
                    Database.RunNonQuery("", new object[0]);
                }


                Csys01_MarkUp_Click(sender, e);
            }
            catch
            {
                throw;
            }

        }
        private void saveAsMenuItem_Click(object sender, EventArgs e)
        {
            // Save-as and the toolbar save button share one code path.
            saveButton_Click(sender, e);
        }
        #region 参数生成页外置器
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            openSplitButton_ButtonClick(sender, e);

        }

        #endregion


        #endregion 自设事件结束
        #region 单击调用

       
        private void sendEmailMenuItem_Click(object sender, EventArgs e)
        {
            // Fills the mail form's fields and subject, then opens it modeless; the form is not
            // disposed here because WinForms disposes a form shown with Show when it closes.
            SendEmail dlg = new SendEmail();

            dlg.txtToEmail.Text = "";
            dlg.From = "";
            dlg.To = "";
            dlg.UserName = "";
            dlg.PassWord =  "";
            dlg.Smtp = "";
            dlg.txtSubject.Text = StringDecoder.DecodeString("严侴奫䵬嚢焌ةܥࠧ䙹缭毁嶶廏鞉");
            dlg.Show();

        }

        private void statusEmailMenuItem_Click(object sender, EventArgs e)
        {
            sendEmailMenuItem_Click(sender, e);
        }


        #endregion 单击调用
        private void feedbackButton_Click(object sender, EventArgs e)
        {

            sendEmailMenuItem_Click(sender, e);
        }

        private void helpMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void MainForm3_Load(object sender, EventArgs e)
        {
        }

        private void toolsMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Modal child; it is disposed once ShowDialog returns.
        /// </summary>
        private void mainFormMenuItem_Click(object sender, EventArgs e)
        {
            MainForm form = new MainForm();
            form.ShowDialog();
            form.Dispose();
        }

        private void mainForm5MenuItem_Click(object sender, EventArgs e)
        {
            MainForm5 form = new MainForm5();
            form.ShowDialog();
            form.Dispose();
        }

        private void webBrowserMenuItem_Click(object sender, EventArgs e)
        {
            // Caption and text box are set before ShowDialog so the form opens with them; it is
            // disposed after it closes.
            WebBrow form = new WebBrow();
            form.Text = StringDecoder.DecodeString("棄曦擶暱");
            form.textBox1.Text = "";
            form.ShowDialog();
            form.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns notifyIcon1 and trayMenu, which were created with it, so disposing
            // it also removes the tray icon and its menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires every control: the menu strip, toolbar, tray icon with its context
        /// menu, and the status strip. It also makes this form an MDI container that starts
        /// maximized. Several items (markUpMenuItem, helpTopicsMenuItem, imageViewButton) start
        /// hidden, but their handlers are still attached. Layout is suspended at the start and
        /// resumed at the end, so the control sizes set in between take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainForm5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sizeReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainForm4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendEmailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.openSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.feedbackButton = new System.Windows.Forms.ToolStripButton();
            this.exitButton = new System.Windows.Forms.ToolStripButton();
            this.imageViewButton = new System.Windows.Forms.ToolStripButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayMarkUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trayShowHideMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trayExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.statusEmailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.webBrowserMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.modelMenuItem,
            this.toolsMenuItem,
            this.helpMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(540, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsMenuItem,
            this.openMenuItem,
            this.markUpMenuItem,
            this.fileSeparator,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(59, 20);
            this.fileMenuItem.Text = "";
            this.fileMenuItem.Click += new System.EventHandler(this.fileMenuItem_Click);
            // 
            // saveAsMenuItem
            // 
            this.saveAsMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAsMenuItem.Image")));
            this.saveAsMenuItem.Name = "saveAsMenuItem";
            this.saveAsMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveAsMenuItem.Text = StringDecoder.DecodeString("斴忹枅䷷");
            this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openMenuItem.Image")));
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Size = new System.Drawing.Size(118, 22);
            this.openMenuItem.Text = StringDecoder.DecodeString("扗布枅䷷");
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // markUpMenuItem
            // 
            this.markUpMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("markUpMenuItem.Image")));
            this.markUpMenuItem.Name = "markUpMenuItem";
            this.markUpMenuItem.Size = new System.Drawing.Size(118, 22);
            this.markUpMenuItem.Text = StringDecoder.DecodeString("孢佣轆暘");
            this.markUpMenuItem.Visible = false;
            this.markUpMenuItem.Click += new System.EventHandler(this.Open_MarkUp);
            // 
            // fileSeparator
            // 
            this.fileSeparator.Name = "fileSeparator";
            this.fileSeparator.Size = new System.Drawing.Size(115, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitMenuItem.Image")));
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(118, 22);
            this.exitMenuItem.Text = "";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // modelMenuItem
            // 
            this.modelMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainForm5MenuItem});
            this.modelMenuItem.Name = "modelMenuItem";
            this.modelMenuItem.Size = new System.Drawing.Size(59, 20);
            this.modelMenuItem.Text = "";
            // 
            // mainForm5MenuItem
            // 
            this.mainForm5MenuItem.Name = "mainForm5MenuItem";
            this.mainForm5MenuItem.Size = new System.Drawing.Size(154, 22);
            this.mainForm5MenuItem.Text = StringDecoder.DecodeString("挎搰蟊曡挜圄空");
            this.mainForm5MenuItem.Click += new System.EventHandler(this.mainForm5MenuItem_Click);
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sizeReportMenuItem,
            this.backupMenuItem,
            this.restoreMenuItem,
            this.mainFormMenuItem,
            this.mainForm4MenuItem});
            this.toolsMenuItem.Name = "toolsMenuItem";
            this.toolsMenuItem.Size = new System.Drawing.Size(59, 20);
            this.toolsMenuItem.Text = "";
            this.toolsMenuItem.Click += new System.EventHandler(this.toolsMenuItem_Click);
            // 
            // sizeReportMenuItem
            // 
            this.sizeReportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sizeReportMenuItem.Image")));
            this.sizeReportMenuItem.Name = "sizeReportMenuItem";
            this.sizeReportMenuItem.Size = new System.Drawing.Size(154, 22);
            this.sizeReportMenuItem.Text = "";
            this.sizeReportMenuItem.Click += new System.EventHandler(this.sizeReportMenuItem_Click);
            // 
            // backupMenuItem
            // 
            this.backupMenuItem.Name = "backupMenuItem";
            this.backupMenuItem.Size = new System.Drawing.Size(154, 22);
            this.backupMenuItem.Text = "";
            this.backupMenuItem.Click += new System.EventHandler(this.backupMenuItem_Click);
            // 
            // restoreMenuItem
            // 
            this.restoreMenuItem.Name = "restoreMenuItem";
            this.restoreMenuItem.Size = new System.Drawing.Size(154, 22);
            this.restoreMenuItem.Text = "";
            this.restoreMenuItem.Click += new System.EventHandler(this.restoreMenuItem_Click);
            // 
            // mainFormMenuItem
            // 
            this.mainFormMenuItem.Name = "mainFormMenuItem";
            this.mainFormMenuItem.Size = new System.Drawing.Size(154, 22);
            this.mainFormMenuItem.Text = StringDecoder.DecodeString("敷扨嘍嵲ЭԬد");
            this.mainFormMenuItem.Click += new System.EventHandler(this.mainFormMenuItem_Click);
            // 
            // mainForm4MenuItem
            // 
            this.mainForm4MenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mainForm4MenuItem.Image")));
            this.mainForm4MenuItem.Name = "mainForm4MenuItem";
            this.mainForm4MenuItem.Size = new System.Drawing.Size(154, 22);
            this.mainForm4MenuItem.Text = "";
            this.mainForm4MenuItem.Click += new System.EventHandler(this.mainForm4MenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsMenuItem,
            this.webBrowserMenuItem,
            this.sendEmailMenuItem,
            this.aboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(59, 20);
            this.helpMenuItem.Text = "";
            this.helpMenuItem.Click += new System.EventHandler(this.helpMenuItem_Click);
            // 
            // helpTopicsMenuItem
            // 
            this.helpTopicsMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpTopicsMenuItem.Image")));
            this.helpTopicsMenuItem.Name = "helpTopicsMenuItem";
            this.helpTopicsMenuItem.Size = new System.Drawing.Size(154, 22);
            this.helpTopicsMenuItem.Text = StringDecoder.DecodeString("帬厨");
            this.helpTopicsMenuItem.Visible = false;
            // 
            // sendEmailMenuItem
            // 
            this.sendEmailMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sendEmailMenuItem.Image")));
            this.sendEmailMenuItem.Name = "sendEmailMenuItem";
            this.sendEmailMenuItem.Size = new System.Drawing.Size(154, 22);
            this.sendEmailMenuItem.Text = "";
            this.sendEmailMenuItem.Click += new System.EventHandler(this.sendEmailMenuItem_Click);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutMenuItem.Image")));
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(154, 22);
            this.aboutMenuItem.Text = "";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveButton,
            this.openSplitButton,
            this.feedbackButton,
            this.exitButton,
            this.imageViewButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(540, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "";
            // 
            // saveButton
            // 
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("saveButton.Image")));
            this.saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(49, 22);
            this.saveButton.Text = StringDecoder.DecodeString("斲忻");
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // openSplitButton
            // 
            this.openSplitButton.DropDownButtonWidth = 12;
            this.openSplitButton.Image = ((System.Drawing.Image)(resources.GetObject("openSplitButton.Image")));
            this.openSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openSplitButton.Name = "openSplitButton";
            this.openSplitButton.Size = new System.Drawing.Size(62, 22);
            this.openSplitButton.Text = StringDecoder.DecodeString("扑币");
            this.openSplitButton.ButtonClick += new System.EventHandler(this.openSplitButton_ButtonClick);
            // 
            // feedbackButton
            // 
            this.feedbackButton.Image = ((System.Drawing.Image)(resources.GetObject("feedbackButton.Image")));
            this.feedbackButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.feedbackButton.Name = "feedbackButton";
            this.feedbackButton.Size = new System.Drawing.Size(49, 22);
            this.feedbackButton.Text = StringDecoder.DecodeString("叏颉");
            this.feedbackButton.ToolTipText = StringDecoder.DecodeString("悬瞇减骉");
            this.feedbackButton.Click += new System.EventHandler(this.feedbackButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.Image = ((System.Drawing.Image)(resources.GetObject("exitButton.Image")));
            this.exitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(49, 22);
            this.exitButton.Text = StringDecoder.DecodeString("适僻");
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // imageViewButton
            // 
            this.imageViewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imageViewButton.Image = ((System.Drawing.Image)(resources.GetObject("imageViewButton.Image")));
            this.imageViewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imageViewButton.Name = "imageViewButton";
            this.imageViewButton.Size = new System.Drawing.Size(23, 22);
            this.imageViewButton.Text = "";
            this.imageViewButton.Visible = false;
            this.imageViewButton.Click += new System.EventHandler(this.imageViewButton_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = StringDecoder.DecodeString("$ŰɱͲ");
            this.notifyIcon1.BalloonTipTitle = "";
            this.notifyIcon1.ContextMenuStrip = this.trayMenu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = StringDecoder.DecodeString("丬便奢䵣婱囱");
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayMarkUpMenuItem,
            this.trayShowHideMenuItem,
            this.trayExitMenuItem});
            this.trayMenu.Name = StringDecoder.DecodeString("扜矛凱阯");
            this.trayMenu.Size = new System.Drawing.Size(125, 70);
            // 
            // trayMarkUpMenuItem
            // 
            this.trayMarkUpMenuItem.Name = "trayMarkUpMenuItem";
            this.trayMarkUpMenuItem.Size = new System.Drawing.Size(124, 22);
            this.trayMarkUpMenuItem.Text = StringDecoder.DecodeString("孢佣轆暘");
            this.trayMarkUpMenuItem.Click += new System.EventHandler(this.知识图概述ToolStripMenuItem_Click);
            // 
            // trayShowHideMenuItem
            // 
            this.trayShowHideMenuItem.Name = "trayShowHideMenuItem";
            this.trayShowHideMenuItem.Size = new System.Drawing.Size(124, 22);
            this.trayShowHideMenuItem.Text = StringDecoder.DecodeString("昻砾ɟ閒臎");
            this.trayShowHideMenuItem.Click += new System.EventHandler(this.显示隐藏窗口ToolStripMenuItem_Click);
            // 
            // trayExitMenuItem
            // 
            this.trayExitMenuItem.Name = "trayExitMenuItem";
            this.trayExitMenuItem.Size = new System.Drawing.Size(124, 22);
            this.trayExitMenuItem.Text = StringDecoder.DecodeString("适僻");
            this.trayExitMenuItem.Click += new System.EventHandler(this.关闭窗口ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusDropDownButton});
            this.statusStrip1.Location = new System.Drawing.Point(0, 335);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(540, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "";
            // 
            // statusDropDownButton
            // 
            this.statusDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusEmailMenuItem});
            this.statusDropDownButton.Name = "statusDropDownButton";
            this.statusDropDownButton.Size = new System.Drawing.Size(198, 20);
            this.statusDropDownButton.Text = StringDecoder.DecodeString("诸掄报壵挧詥䣿熌国芨委鬅狚漓䃭");
            // 
            // statusEmailMenuItem
            // 
            this.statusEmailMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("statusEmailMenuItem.Image")));
            this.statusEmailMenuItem.Name = "statusEmailMenuItem";
            this.statusEmailMenuItem.Size = new System.Drawing.Size(154, 22);
            this.statusEmailMenuItem.Text = "";
            this.statusEmailMenuItem.Click += new System.EventHandler(this.statusEmailMenuItem_Click);
            // 
            // webBrowserMenuItem
            // 
            this.webBrowserMenuItem.Name = "webBrowserMenuItem";
            this.webBrowserMenuItem.Size = new System.Drawing.Size(154, 22);
            this.webBrowserMenuItem.Text = StringDecoder.DecodeString("棇汍擱暴ЭԬد");
            this.webBrowserMenuItem.Click += new System.EventHandler(this.webBrowserMenuItem_Click);
            // 
            // MainForm3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(540, 357);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = StringDecoder.DecodeString("IŢɫͯ");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringDecoder.DecodeString("丬便奢䵣嚫焇");
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MinimumSizeChanged += new System.EventHandler(this.MainForm3_MinimumSizeChanged);
            this.Load += new System.EventHandler(this.MainForm3_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm3_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.trayMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
