using System;
using System.Windows.Forms;

namespace MIRAVEL
{
    /// <summary>
    /// The program's start: joins the parts, opens the main window and runs the message loop until it is closed.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // Under Mono the two GUI threads (the touch panel has its own) draw text one at a time.
            GdiPlusSerial.Use();
            // Under Mono a COM class that is not there comes back as a plain object instead of aborting the runtime.
            Ole32.Use();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            KIASApplication application = Startup.Initialize();
            // Under Mono an exception left in a window procedure would end the message loop: log it instead.
            Application.ThreadException += (aSender, aArgs) => application.Logger.Error("Unhandled exception", aArgs.Exception);
            using (var mainWindow = new MainWindow())
            {
                application.SetMainWindow(mainWindow);
                Application.Run(mainWindow);
            }
            return 0;
        }
    }
}
