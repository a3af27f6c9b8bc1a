using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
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
                var svg = form.ViewBobSvg;
                foreach (ITouchPanelPopUp popUp in new[] { svg.ViewTractorPopUp, svg.ViewLiftPopUp, svg.ViewCameraPopup, svg.ViewRearCameraPopUp, svg.ViewObserverCameraPopUp,
                                                           svg.ViewFrontCameraPopUp, svg.ViewCutterCamPopUp, svg.ViewDpsPackerPopUp, svg.ViewLisyPopUp })
                {
                    form.Invoke(new MethodInvoker(() => Assert.True(popUp.TogglePopUp(null))));
                    Shell.Pump(null, 300);
                    Assert.True((bool)form.Invoke(new Func<bool>(() => popUp.Visible)));
                }

                // the camera light's plus button in its pop-up raises the stand-in crawler's light
                var bop = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData").BopDevice;
                int light = bop.CameraLight;
                var plus = ((Control)form.ViewBobCamera).Controls.Find("cameraButtonLightPlus", true).Single();
                form.Invoke(new MethodInvoker(() => ((PointerEventButton)plus.Controls.Find("CameraControlButton", false).Single()).PerformClick()));
                Assert.True(Shell.Pump(() => bop.CameraLight > light));
            }
        }
    }
}
