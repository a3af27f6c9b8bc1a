using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using Xunit;

namespace MIRAVEL.Tests.App
{
    [Collection("Container")]
    public class ShutdownTests
    {
        [Fact]
        public void TheMainWindowClosesWithTheTouchPanelOpenAndTakesTheTouchPanelAlong()
        {
            using (var shell = new Shell())
            {
                // the touch panel stays open on its own thread until the main window closes
                var touchPanel = shell.OpenTouchPanel();
                shell.Window.MenuItem("Service/AutoCam start or stop").PerformClick();

                shell.Window.Close();
                Assert.True(shell.Window.IsDisposed);
                // its message loop ends with it, so no window is left on a thread when the program ends
                Assert.True(Shell.Wait(() => touchPanel.IsDisposed));
            }
        }
    }
}
