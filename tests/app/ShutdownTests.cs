using System.Linq;
using System.Reflection;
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
                ((Timer)typeof(Shell).GetField("m_DialogCloser", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shell)).Stop();
                shell.Click("Crawler/Touch panel");
                Assert.True(Shell.Pump(() => Application.OpenForms.OfType<BpControlForm>().Any(f => f.Visible)));
                var touchPanel = Application.OpenForms.OfType<BpControlForm>().Single();
                shell.Click("Service/AutoCam start or stop");

                shell.Window.Close();
                Assert.True(shell.Window.IsDisposed);
                // its message loop ends with it, so no window is left on a thread when the program ends
                Assert.True(Shell.Pump(() => touchPanel.IsDisposed));
            }
        }
    }
}
