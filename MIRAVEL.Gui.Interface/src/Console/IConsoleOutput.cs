/*
 * Console output window that can be shown with or without an owner and reports whether it shows at
 * startup.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Console
{
    public interface IConsoleOutput
    {
        void Show(IWin32Window aOwner);

        void Show();

        bool IsVisibleAtStartup { get; }
    }
}
