/*
 * Drives the running main window through Shell to check jobs that depend on the registered
 * devices: the preview's drawn picture, the overlay unit's pages and counter radios, the profiler
 * recording's camera refusal, the camera-position overlay followed by a 2-laser calibration, and a
 * camera pop-up fed fake crawler data. Each test builds its own Shell in a using block and reads
 * device state through DeviceRegistration.Devices. The Container collection keeps these tests from
 * running in parallel with the others in that collection.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using Spring.Context.Support;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The jobs that rest on the device stand-ins: live preview, the overlay unit's own pages, the profiler recording, the camera-position overlay, the 2-laser calibration.</summary>
    [Collection("Container")]
    public class DeviceJobsTests
    {
        [Fact]
        public void LivePreviewShowsTheTestPicture()
        {
            using (var shell = new Shell())
            {
                shell.Window.HardwareConfiguration.ReadHardwareParameterFromKonfig();   // the start's reading of the hardware settings
                // One pump lets the work started by the settings read reach the window before the
                // preview's handle is looked up.
                Shell.Pump();
                Control panel = Control.FromHandle(shell.Window.VideoPreview.WindowHandle);
                // The preview panel must be the very window the capture device draws into, or the
                // video would go to another handle.
                Assert.Equal(panel.Handle, DeviceRegistration.Devices.VideoDevices.Capture.WindowHandle);
                using (var bmp = new Bitmap(panel.Width, panel.Height))
                {
                    panel.DrawToBitmap(bmp, new Rectangle(Point.Empty, panel.Size));
                    // Samples the row a third of the way down, so a 300-pixel-high panel is
                    // sampled at y = 100, and at least one pixel there must be pure yellow.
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
                // The menu entry must bring up the second-level page, whose view sits in the main
                // window and whose view model is bound to the same unit the registry holds.
                Assert.Equal(EScrollablePages.ucEdeSecondLevelConfigDialog.ToString(), shell.Window.Pages.CurrentPage);
                EdeMachine unit = DeviceRegistration.Devices.Ede.Unit;
                var view = Assert.IsType<ucEdeMIRAVEL7SecondLevelConfig>(unit.SecondLevelView);
                Assert.Same(shell.Window, view.FindForm());
                var vm = Assert.IsType<VmEdeMIRAVEL7SecondLevelConfig>(view.ViewModel);
                Assert.Same(unit, vm.ServiceOSD);

                // Calls the view model's handler the way the system-data button would, which moves
                // the page host one level down.
                vm.OnClickConfigSystemData();
                Assert.Equal(EScrollablePages.ucEdeSecondLevelConfigDetail.ToString(), shell.Window.Pages.CurrentPage);
                var detail = Assert.IsType<VmEde79ConfigSecondLevelSystemData>(Assert.IsType<ucEdeMIRAVEL7SecondLevelOverlays>(unit.SecondLevelDetailView).ViewModel);
                // the operator's length-counter choice for a lateral inspection switches the unit's counters
                RadioButton Radio(string aName) => (RadioButton)((Control)unit.SecondLevelDetailView).Controls.Find(aName, true).Single();
                // Radio finds a button by name anywhere under the detail view, and Single throws
                // if it is missing or appears twice. Only LC2 gives LC1 off and LC2 on, and both
                // gives both on.
                Radio("radioButtonNurLC2").PerformClick();
                Assert.Equal((EEde79Toggle.Off, EEde79Toggle.On), (unit.SystemDataLC1, unit.SystemDataLC2));
                Radio("radioButtonLC1UndLC2").PerformClick();
                Assert.Equal((EEde79Toggle.On, EEde79Toggle.On), (unit.SystemDataLC1, unit.SystemDataLC2));
                // The detail view model's position handler goes one level deeper, to the
                // sub-detail page.
                detail.OnClickConfigPositionSystemData();
                Assert.Equal(EScrollablePages.ucEdeSecondLevelConfigSubDetail.ToString(), shell.Window.Pages.CurrentPage);
                // No message may have appeared anywhere along the walk through the pages.
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void ProfilerRecordingRefusesTheTwoLaserCameraItDoesNotRecordWith()
        {
            using (var shell = new Shell())
            {
                // the crawler's 2-laser camera makes a 2-laser profiler possible, but the recording takes only its own cameras
                shell.Click("Measurement/Profiler recording");
                // The one message must be the invalid-camera text formatted with the reported
                // camera's display text, and any extra message fails Single.
                Assert.Equal(string.Format(MIRAVEL.Gui.Measurement.resMessageText.TwoLaser_InvalidCamera, ECameraDevices.Orpheus3HD.GetText()), shell.Messages.Single());
            }
        }

        [Fact]
        public void CameraPositionOverlayTurnsTheHeadToTheWallAndTheTwoLaserCalibrationMeasuresTheFirstReferenceObject()
        {
            using (var shell = new Shell())
            {
                DeviceRegistration.Devices.VideoDevices.Capture.PipeRadiusMm = 100;   // the camera in the 200 mm reference object
                BobMachine crawler = DeviceRegistration.Devices.Bob.Crawler;
                shell.Click("Crawler/Camera position");
                // The overlay is a form embedded in the preview, so it is reached through the
                // preview and not through the page host.
                var overlay = (Form)shell.Window.VideoPreview.EmbeddedControl;
                Assert.True(overlay.Visible);
                // The order is top, right, bottom, left, and the index 0 and Skip(1) checks below
                // depend on top coming first.
                SimpleButton[] sides = new[] { "button90Top", "button90Right", "button90Bottom", "button90Left" }.Select(n => (SimpleButton)overlay.Controls.Find(n, true).Single()).ToArray();
                Assert.All(sides, b => Assert.True(b.Enabled));
                sides[0].PerformClick();
                // The images are taken before pumping, so they are the ones the buttons had before
                // the highlight arrives.
                Image[] plain = sides.Select(b => b.Image).ToArray();   // the overlay has hidden itself
                Shell.Pump();
                Assert.False(overlay.Visible);
                // A top click leaves the crawler at rotation 0 and pan 90.
                Assert.Equal((0, 90), (crawler.RotationAngle, crawler.PanAngle));
                // the side the crawler reports reached is highlighted, the others keep their plain images
                Assert.NotSame(plain[0], sides[0].Image);
                Assert.Equal(plain.Skip(1), sides.Skip(1).Select(b => b.Image));

                shell.Click("Calibration/2-laser camera");
                Assert.Empty(shell.Messages);
                // Both view models come from the Spring context by name, so the test drives the
                // same objects the calibration page shows.
                var calibration = (IVmCalibration2LaserCamera)ContextRegistry.GetContext().GetObject("VmCalibration2LaserCamera");
                var measurement = (IVmMeasurementDiameter2Laser)ContextRegistry.GetContext().GetObject("VmMeasurementDiameter2Laser");
                T Find<T>(object aView, string aName) where T : Control => (T)((Control)aView).Controls.Find(aName, true).Single();
                Find<SimpleButton>(calibration.View, "startMeasurement_simpleButton").PerformClick();
                measurement.View.DelayValue = 1;
                measurement.View.NumRotations = 1;
                // Pump's result is asserted, so a camera that never starts fails here and not at
                // the click.
                Assert.True(Shell.Pump(() => !measurement.MeasurementInitRun));   // the camera has started
                Find<SimpleButton>(measurement.View, "StartStop_simpleButton").PerformClick();
                Control result = Find<Control>(calibration.View, "meas01Result_labelControl");
                // The label stays empty until the first reference object's result arrives.
                Assert.True(Shell.Pump(() => result.Text != ""));
                // With a 100 mm pipe radius the diameter should be about 200 mm. The 196 to 204
                // range allows 2 % either way, so "199.8 mm" parses to 199.8 and passes.
                Assert.InRange(double.Parse(result.Text.Replace(" mm", "")), 196, 204);
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void CameraPositionOverlayIsDisabledForACameraTheCameraTableListsWithoutHeadPositions()
        {
            // The configured camera is saved and restored in finally, so later tests get it back
            // even when an assertion fails.
            ECameraDevices before = StandInSettings.CameraDevice;
            StandInSettings.CameraDevice = ECameraDevices.CAM_HYDRUS;   // a camera that cannot rotate and pan
            try
            {
                using (var shell = new Shell())
                {
                    shell.Click("Crawler/Camera position");
                    var overlay = (Form)shell.Window.VideoPreview.EmbeddedControl;
                    var top = (SimpleButton)overlay.Controls.Find("button90Top", true).Single();
                    // For a camera that cannot turn, the side buttons are disabled and the
                    // not-possible label is shown.
                    Assert.False(top.Enabled);
                    Assert.True(overlay.Controls.Find("labelControlInfoNotPosible", true).Single().Visible);
                    // The click is made anyway: the pan angle must stay 0, not the 90 that a top
                    // click gives in the overlay test above.
                    top.PerformClick();
                    Assert.Equal(0, DeviceRegistration.Devices.Bob.Crawler.PanAngle);
                }
            }
            finally
            {
                StandInSettings.CameraDevice = before;
            }
        }

        [Fact]
        public void CameraPopUpLoadsTheHeadlightPictureOfACrawlerThatReportsNoCameraLightData()
        {
            using (new Shell())
            {
                // a crawler whose camera info names a camera with headlights, but that supplies no camera light data
                var cameraInfo = MIRAVEL.Tests.Gui.Fake.Of<MIRAVEL.Hardware.Interface.Bob.ICameraInfo>(new System.Collections.Generic.Dictionary<string, object> { { "CameraDevice", ECameraDevices.Orpheus2 } });
                // The fake crawler answers GetImplemented<ICameraInfo> with the fake camera info,
                // so the pop-up learns the camera through the crawler. No camera light data is
                // supplied.
                var crawler = MIRAVEL.Tests.Gui.Fake.Of<MIRAVEL.Hardware.Interface.Bob.IBp100>(new System.Collections.Generic.Dictionary<string, object> { { "DeviceName", "crawler" }, { "GetImplemented<ICameraInfo>", cameraInfo } });
                var popUp = new MIRAVEL.Gui.Bob.BpControlForm.VmPopupSvgCamera();
                // The pop-up goes through Initialize, then Device, then AfterFirstStart, then
                // Deinitialize.
                popUp.Initialize();
                popUp.ViewModelCameraLightExt.Device = crawler;
                // the start reports the camera: the pop-up loads its picture and reads the lights, all off
                popUp.ViewModelCameraLightExt.AfterFirstStart();
                // Reaching this line means the start did not throw on the missing light data, and
                // the first light reads off.
                Assert.False(popUp.ViewModelCameraLightExt.GetEventArgsLightExt().Lighting01);
                popUp.Deinitialize();
            }
        }
    }
}
