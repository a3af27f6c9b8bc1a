using System;
using System.Windows.Forms;

namespace MIRAVEL
{
    /// <summary>
    /// The program's start: opens the main window and runs the message loop until it is closed.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (var mainWindow = new MainWindow())
            {
                Application.Run(mainWindow);
            }
            return 0;
        }
    }
}
