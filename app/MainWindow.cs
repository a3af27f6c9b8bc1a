using System.Windows.Forms;

namespace MIRAVEL
{
    /// <summary>
    /// The program's main window.
    /// </summary>
    public class MainWindow : Form
    {
        public MainWindow()
        {
            Text = "MIRAVEL";
            Name = "MainWindow";
            Width = 1024;
            Height = 768;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
