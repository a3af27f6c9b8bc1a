using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Common;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The jobs that rest on the device stand-ins: live preview, the overlay unit's own pages, the profiler recording.</summary>
    [Collection("Container")]
    public class DeviceJobsTests
    {
        [Fact]
        public void LivePreviewShowsTheTestPicture()
        {
            using (var shell = new Shell())
            {
                shell.Window.HardwareConfiguration.ReadHardwareParameterFromKonfig();   // the start's reading of the hardware settings
                Shell.Pump();
                Control panel = Control.FromHandle(shell.Window.VideoPreview.WindowHandle);
                Assert.Equal(panel.Handle, DeviceRegistration.Devices.VideoDevices.Capture.WindowHandle);
                using (var bmp = new Bitmap(panel.Width, panel.Height))
                {
                    panel.DrawToBitmap(bmp, new Rectangle(Point.Empty, panel.Size));
                    Assert.Contains(Color.Yellow.ToArgb(), Enumerable.Range(0, bmp.Width).Select(x => bmp.GetPixel(x, bmp.Height / 3).ToArgb()));
                }
            }
        }

        [Fact]
        public void OverlayUnitPageShowsTheMiravel79ViewsAndItsDetails()
        {
            using (var shell = new Shell())
            {
                shell.Click("Configuration/Overlay unit");
                Assert.Equal(EScrollablePages.ucEdeSecondLevelConfigDialog.ToString(), shell.Window.Pages.CurrentPage);
                EdeMachine unit = DeviceRegistration.Devices.Ede.Unit;
                var view = Assert.IsType<ucEdeMIRAVEL7SecondLevelConfig>(unit.SecondLevelView);
                Assert.Same(shell.Window, view.FindForm());
                var vm = Assert.IsType<VmEdeMIRAVEL7SecondLevelConfig>(view.ViewModel);
                Assert.Same(unit, vm.ServiceOSD);

                vm.OnClickConfigSystemData();
                Assert.Equal(EScrollablePages.ucEdeSecondLevelConfigDetail.ToString(), shell.Window.Pages.CurrentPage);
                var detail = Assert.IsType<VmEde79ConfigSecondLevelSystemData>(Assert.IsType<ucEdeMIRAVEL7SecondLevelOverlays>(unit.SecondLevelDetailView).ViewModel);
                detail.OnClickConfigPositionSystemData();
                Assert.Equal(EScrollablePages.ucEdeSecondLevelConfigSubDetail.ToString(), shell.Window.Pages.CurrentPage);
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void ProfilerRecordingRefusesTheCrawlerWithoutTwoLaserUnit()
        {
            using (var shell = new Shell())
            {
                shell.Click("Measurement/Profiler recording");
                Assert.Equal(new[] { Gui.Measurement.resMessageText.TwoLaserProfiler_InvalidBP }, shell.Messages);
            }
        }
    }
}
