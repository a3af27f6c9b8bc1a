using System;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Tests.App;
using Xunit;

namespace MIRAVEL.Tests.GuiDevExp
{
    [Collection("Container")]
    public class TouchPanelTests
    {
        [Fact]
        public void TouchPanelOpensWithItsPopUpsOnTheCrawlerStandIn()
        {
            using (var shell = new Shell())
            {
                // the touch panel is a modal window on its own thread: the shell's dialog closer leaves it open
                var form = shell.OpenTouchPanel();
                Assert.Empty(shell.Messages);   // its view model initialized on the stand-in crawler

                var svg = form.ViewBobSvg;
                foreach (ITouchPanelPopUp popUp in new[] { svg.ViewTractorPopUp, svg.ViewLiftPopUp, svg.ViewCameraPopup, svg.ViewRearCameraPopUp, svg.ViewObserverCameraPopUp,
                                                           svg.ViewFrontCameraPopUp, svg.ViewCutterCamPopUp, svg.ViewDpsPackerPopUp, svg.ViewLisyPopUp })
                {
                    form.Invoke(new MethodInvoker(() => Assert.True(popUp.TogglePopUp(null))));
                    System.Threading.Thread.Sleep(300);
                    Assert.True((bool)form.Invoke(new Func<bool>(() => popUp.Visible)));
                }

                // the camera light's plus button in its pop-up raises the stand-in crawler's light
                var bop = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData").BopDevice;
                int light = bop.CameraLight;
                var plus = ((Control)form.ViewBobCamera).Controls.Find("cameraButtonLightPlus", true).Single();
                form.Invoke(new MethodInvoker(() => ((PointerEventButton)plus.Controls.Find("CameraControlButton", false).Single()).PerformClick()));
                Assert.True(Shell.Wait(() => bop.CameraLight > light));
            }
        }
    }
}
