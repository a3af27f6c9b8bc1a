using System.Drawing;
using System.Linq;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Tests.App;
using Spring.Context.Support;
using Xunit;

namespace MIRAVEL.Tests._009
{
    /// <summary>The two-laser jobs of the main window's menu that end in views of 009 (the profile chart, the navigator image with its magnifier).</summary>
    [Collection("Container")]
    public class MeasurementJobsTests
    {
        [Fact]
        public void TwoLaserMeasurementDrawsTheMeasuredProfileInTheChart()
        {
            using (var shell = new Shell())
            {
                DeviceRegistration.Devices.Bob.Crawler.MoveCamera(0, 90);   // swivelled perpendicular to the pipe wall
                shell.Click("Measurement/2-laser");
                var viewModel = (IVmMeasurementDiameter2Laser)ContextRegistry.GetContext().GetObject("VmMeasurementDiameter2Laser");
                Assert.Empty(shell.Messages);
                var chart = Assert.IsType<ucMeasurementDiameter2LaserChartImage>(viewModel.ViewChartImage);
                viewModel.View.DelayValue = 1;
                viewModel.View.NumRotations = 2;

                // once the camera has started (6 s), a measurement of the profiler recording starts by itself: one turn of the head
                Assert.True(viewModel.InitCamera(0));
                Assert.True(Shell.Pump(() => viewModel.MeasurementRun));
                Assert.True(Shell.Pump(() => chart.MeasurmentDataSource?.Count > 0 && chart.MeasuredFitBSplineDataSource?.Count > 0));
            }
        }

        [Fact]
        public void TwoLaserFocusShowsTheNavigatorImageWithItsMagnifier()
        {
            using (var shell = new Shell())
            {
                shell.Click("Calibration/2-laser focus");
                Assert.Empty(shell.Messages);
                Assert.Equal(EScrollablePages.CALIBRATION_2_LASER_VERIFY.ToString(), shell.Window.Pages.CurrentPage);
                var image = Assert.IsType<ucNavigatorImage>(ContainerProvider.GetInstance<IVmVerify2LaserFocus>().ImageView);
                image.NavImage = new Bitmap(64, 48);
                image.MagnifierOn = true;
                Assert.Equal(new Size(64, 48), image.NavImage.Size);
            }
        }

        [Fact]
        public void MagnifierEnlargesTheImageAroundTheMousePosition()
        {
            // a 100 x 100 image shown at half size from (10, 10): the mouse at (35, 35) is over image pixel (50, 50)
            var source = new Bitmap(100, 100);
            using (Graphics graph = Graphics.FromImage(source))
            {
                graph.Clear(Color.Blue);
                graph.FillRectangle(Brushes.Yellow, 46, 46, 8, 8);
            }
            IMagnifier magnifier = new Magnifier { SourceImage = source, ImageRectangle = new Rectangle(10, 10, 50, 50), MagnifierSize = new Size(40, 40), MagnificationFactor = 4, MousePosition = new Point(35, 35) };
            using (var target = new Bitmap(100, 100))
            using (Graphics graph = Graphics.FromImage(target))
            {
                magnifier.DrawMagnifierOnGraphic(graph);
                Assert.Equal(new Rectangle(15, 15, 40, 40), magnifier.MagnifierDrawPosition);
                // 40 / 4 = 10 shown pixels = 20 image pixels around (50, 50): the 8 yellow ones fill the middle 16 x 16
                Assert.Equal(Color.Yellow.ToArgb(), target.GetPixel(35, 35).ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), target.GetPixel(40, 30).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), target.GetPixel(46, 35).ToArgb());
            }
        }
    }
}
