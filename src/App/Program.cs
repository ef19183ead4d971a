/*
 * Starts the Windows Forms program. If a required file, named by a decoded string, does not exist,
 * it shows a decoded message and returns before any UI setup. Otherwise it enables visual styles,
 * hooks a handler for exceptions raised on the UI thread, and runs MainForm3 as the main window.
 */
namespace App
{
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [System.STAThread]
        static void Main()
        {
            if (!System.IO.File.Exists(StringDecoder.DecodeString("")))
            {
                System.Windows.Forms.MessageBox.Show(StringDecoder.DecodeString("罧櫉劔決■"));
                return;
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // The handler is attached before Run, so exceptions from the message loop reach the
            // dialog below instead of the default error window.
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            System.Windows.Forms.Application.Run(new MainForm3());
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string message = string.Format(StringDecoder.DecodeString("虠嫪\r櫉劶顲新摰頑搘敘選\r\rエラー情報:\r{0}"), e.Exception.Message);
            message += System.Environment.NewLine;
            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(message, StringDecoder.DecodeString("锝諬懒稻"), System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore, System.Windows.Forms.MessageBoxIcon.Hand);

            // Retry and Ignore both return and keep the program running; only Abort exits.
            if (dr != System.Windows.Forms.DialogResult.Abort)
            {
                return;
            }
            System.Windows.Forms.Application.Exit();
        }
    }
}
