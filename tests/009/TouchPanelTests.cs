using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Tests.App;
using Xunit;

namespace MIRAVEL.Tests._009
{
    [Collection("Container")]
    public class TouchPanelTests
    {
        [Fact]
        public void TouchPanelOpensWithItsPopUpsOnTheCrawlerStandIn()
        {
            using (var shell = new Shell())
            {
                // the touch panel is a modal window on its own thread: the shell's dialog closer must leave it open
                ((Timer)typeof(Shell).GetField("m_DialogCloser", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shell)).Stop();
                shell.Click("Crawler/Touch panel");
                Assert.True(Shell.Pump(() => Application.OpenForms.OfType<BpControlForm>().Any(f => f.Visible)));
                Shell.Pump(null, 1000);
                Assert.Empty(shell.Messages);   // its view model initialized on the stand-in crawler

                var form = Application.OpenForms.OfType<BpControlForm>().Single();
                form.Invoke(new MethodInvoker(() => Dump(form, "")));
                System.Diagnostics.Process.Start("sh", "-c \"xwd -root -out /tmp/tp.xwd && convert /tmp/tp.xwd /tmp/touchpanel.png\"").WaitForExit();
                var svg = form.ViewBobSvg;
                foreach (ITouchPanelPopUp popUp in new[] { svg.ViewTractorPopUp, svg.ViewLiftPopUp, svg.ViewCameraPopup, svg.ViewRearCameraPopUp, svg.ViewObserverCameraPopUp,
                                                           svg.ViewFrontCameraPopUp, svg.ViewCutterCamPopUp, svg.ViewDpsPackerPopUp, svg.ViewLisyPopUp })
                {
                    form.Invoke(new MethodInvoker(() => Assert.True(popUp.TogglePopUp(null))));
                    Shell.Pump(null, 300);
                    Assert.True((bool)form.Invoke(new Func<bool>(() => popUp.Visible)));
                }
            }
        }
        static void Dump(Control c, string ind)
        {
            System.IO.File.AppendAllText("/tmp/dump.txt", $"{ind}{c.GetType().Name} {c.Name} {c.Bounds} vis={c.Visible} dock={c.Dock} en={c.Enabled} {(c is ICameraButtonContainerElement e ? "cbv=" + e.CameraButtonVisible + " ord=" + e.ButtonOrder : "")} {(c is MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer k ? "upd=" + k.Updating : "")}\n");
            foreach (Control k in c.Controls) Dump(k, ind + "  ");
        }
    }
}
