using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Tests.App;
using Spring.Context.Support;
using Xunit;

namespace MIRAVEL.Tests.GuiDevExp
{
    /// <summary>The two-laser jobs of the main window's menu that end in views of MIRAVEL.Gui.DevExp (the profile chart, the focus check, the navigator image with its magnifier).</summary>
    [Collection("Container")]
    public class MeasurementJobsTests
    {
        [Fact]
        public void TwoLaserMeasurementDrawsTheMeasuredProfileInTheChart()
        {
            using (var shell = new Shell())
            {
                // the camera-position overlay's top button swivels the head perpendicular to the pipe wall
                shell.Click("Crawler/Camera position");
                ((SimpleButton)((Control)shell.Window.VideoPreview.EmbeddedControl).Controls.Find("button90Top", true).Single()).PerformClick();
                shell.Click("Measurement/2-laser");
                var viewModel = (IVmMeasurementDiameter2Laser)ContextRegistry.GetContext().GetObject("VmMeasurementDiameter2Laser");
                Assert.Empty(shell.Messages);
                var chart = Assert.IsType<ucMeasurementDiameter2LaserChartImage>(viewModel.ViewChartImage);
                viewModel.View.DelayValue = 1;
                viewModel.View.NumRotations = 2;

                // once the camera has started (6 s), a measurement of the profiler recording starts by itself: one turn of the head
                ((SimpleButton)((Control)viewModel.View).Controls.Find("initZoom00_simpleButton", true).Single()).PerformClick();
                Assert.True(Shell.Pump(() => viewModel.MeasurementRun));
                Assert.True(Shell.Pump(() => chart.MeasurmentDataSource?.Count > 0 && chart.MeasuredFitBSplineDataSource?.Count > 0));
                Assert.InRange(chart.DiameterMeasured, 290, 310);   // the stand-in's pipe: 150 mm radius
                Assert.Empty(shell.Messages);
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
        public void TwoLaserFocusCheckRunsFromItsButtonToTheSpotAndDistanceValues()
        {
            using (var shell = new Shell())
            {
                shell.Click("Calibration/2-laser focus");
                Assert.Empty(shell.Messages);
                var page = (Control)ContainerProvider.GetInstance<IVmVerify2LaserFocus>().View;
                Control Find(string aName) => page.Controls.Find(aName, true).Single();
                var verify = (SimpleButton)Find("verifyLaserButton");
                // the check can be started once the camera has started
                Assert.False(verify.Enabled);
                Assert.True(Shell.Pump(() => verify.Enabled));
                verify.PerformClick();
                Assert.True(Shell.Pump(() => Find("distanceLabel").Text.StartsWith("15")));   // the wall 150 mm away
                Assert.Empty(shell.Messages);
                // the stand-in's laser points (16 px across) against a tolerance table that does not list its camera: bad
                Assert.Matches("^2[01][0-9] ", Find("spot0Label").Text);
                Assert.Equal(MIRAVEL.Gui.Measurement.resMessageText.CalibTwoLaserCamera_InstructionStartVerify2LaserFocusBad, Find("instructionLabel").Text);
                Assert.False(verify.Enabled);
                Assert.False(Find("startMeasurementButton").Enabled);
                Assert.True(Find("backButton").Enabled);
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
