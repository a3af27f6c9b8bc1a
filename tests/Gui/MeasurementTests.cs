/*
 * Drives GUI view models and measurement classes with interface doubles in place of devices, views
 * and libraries. Each test starts with a fresh CompositeServiceLocator as the container. The
 * "Container" collection keeps these tests from running in parallel with the other tests of that
 * collection, because the container, ContextRegistry and MIRAVELApplication.Instance are static.
 * Fake.Of builds doubles that answer from a dictionary by member name and record property sets,
 * which Fake.Values reads back. Fake<T> with OnCall is used where an answer depends on the member
 * name or the arguments. Tests that register a Spring context or write files clear or delete them
 * in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Measurement;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using MIRAVEL.Tests.HardwareInterface;
using Spring.Context;
using Spring.Context.Support;
using Xunit;

namespace MIRAVEL.Tests.Gui
{
    [Collection("Container")]
    public class MeasurementTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with an empty container
        /// and no registration leaks from one test into another.
        /// </summary>
        public MeasurementTests() => ContainerProvider.Container = new CompositeServiceLocator();

        /// <summary>Starts the length-counter calibration for the crawler given and returns what its view was told.</summary>
        private static IDictionary<string, object> StartLcCalibration(object aCrawler)
        {
            // The view model finds the crawler through the BopDevice property of
            // ServiceSystemData; passing null means that no crawler is connected.
            ContainerProvider.RegisterInstance(Fake.Of<IServiceSystemData>(new Dictionary<string, object> { ["BopDevice"] = aCrawler }), "ServiceSystemData");
            var view = Fake.Of<IViLcCalibration>();
            var viewModel = new VmLcCalibration { View = view };
            // Init followed by the scroll-complete callback runs the start of the calibration, and
            // the test returns what the view model set on the view, by property name.
            viewModel.Init();
            viewModel.OnScrollInvisibleComplete();
            return Fake.Values(view);
        }

        [Fact]
        public void LcCalibrationStartsOnlyOnAConnectedBp2WhoseWinchCanBeCalibrated()
        {
            var refused = StartLcCalibration(null);
            // Without a crawler, the start button is disabled and the view shows the
            // LcCalibInvalidBp instruction.
            Assert.Equal(false, refused["ButtonStartEnable"]);
            Assert.Equal(resMessageText.LcCalibInvalidBp, refused["Instruction"]);

            var winch = new Dictionary<string, object>();
            // The Implements<…> and GetImplemented<…> keys follow Fake's naming of generic
            // methods; the winch double shares the winch dictionary, so a later entry changes its
            // answers.
            var crawler = Fake.Of<IBP2Base>(new Dictionary<string, object>
            {
                ["DeviceStatus"] = EDeviceStatus.Connected, ["Implements<IWinchInfo>"] = true, ["Implements<ILengthCounterWinch>"] = true,
                ["GetImplemented<IMainWinchInfo>"] = Fake.Of<IMainWinchInfo>(winch), ["GetImplemented<ILengthCounterWinch>"] = Fake.Of<ILengthCounterWinch>(),
            });
            // IsLcCalibrationPossible is not set yet, so the winch double answers false.
            Assert.Equal(resMessageText.LcCalibInvalidWinchOrOldFirmware, StartLcCalibration(crawler)["Instruction"]);

            // Now the same crawler passes every check, which enables the start button.
            winch["IsLcCalibrationPossible"] = true;
            var started = StartLcCalibration(crawler);
            Assert.Equal(true, started["ButtonStartEnable"]);
            Assert.Equal(resMessageText.LcCalibPlaceAtBeginningAndPressStart, started["Instruction"]);
            // Both sides of the Equal above come from the same resource, so this guards against an
            // empty text making that check pass for nothing.
            Assert.False(string.IsNullOrEmpty(resMessageText.LcCalibPlaceAtBeginningAndPressStart));
        }

        /// <summary>
        /// INCHBASED shows inches with three decimals for results and one for short values, while
        /// metric shows whole millimetres.
        /// </summary>
        [Theory]
        [InlineData(EUnitSystem.INCHBASED, "in", EUnits.INCH, "{0:0.000}", "{0:0.0}")]
        [InlineData(EUnitSystem.Metric, "mm", EUnits.MILLIMETER, "{0:0}", "{0:0}")]
        public void MeasurementResultsFollowTheProjectsUnitSystem(EUnitSystem aSystem, string aSign, EUnits aUnit, string aResultFormat, string aShortFormat)
        {
            // Only GetUnitSystem and the sign text are answered; InitImperialMetricUnitSystem
            // takes the unit, sign and formats from them.
            ContainerProvider.RegisterInstance(Fake.Of<IUnitHelper>(new Dictionary<string, object>
            {
                ["GetUnitSystem"] = aSystem, ["GetUnitSignDisplayText4CurrentProject"] = aSign,
            }));
            var measurement = new VmReferenceMeasurement();

            measurement.InitImperialMetricUnitSystem();

            Assert.Equal(aUnit, measurement.CurrentUnitMilliMeterOrInch);
            Assert.Equal(aSign, measurement.UnitStringMilliMeterOrInch);
            Assert.Equal(aResultFormat, measurement.UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits);
            Assert.Equal(aShortFormat, measurement.UnitFormatMilliMeter0DigitsInch1Digit);
        }

        [Fact]
        public void TwoLaserDnIsTheCircleThroughThreeWallPointsAndNeedsACalibratedCamera()
        {
            // Init first answers InvalidCameraDevice, so the measurement's Init must fail; every
            // image reports a wall distance of 15.
            var lib = new Dictionary<string, object> { ["Init"] = ETwoLaserLibReturnValue.InvalidCameraDevice, ["GetDistanceToPipeWallByImageId"] = 15.0 };
            ContainerProvider.RegisterInstance(Fake.Of<ITwoLaserLibWrapper>(lib));
            var measurement = new Measurement2LaserDNDFPoint();
            Assert.False(measurement.Init(ECameraDevices.Orion2, EVideoNorm.BT709_1080p_50, ""));

            lib["Init"] = ETwoLaserLibReturnValue.OK;
            Assert.True(measurement.Init(ECameraDevices.Orion2, EVideoNorm.BT709_1080p_50, ""));
            measurement.ResetMeasPoints();
            // Three wall points at 0°, 90° and 180°, each 15 from the centre, lie on a circle of
            // radius 15, so the expected DN is 30.
            foreach (var angle in new[] { 0.0, 90.0, 180.0 })
                Assert.True(measurement.SetMeasPoint(null, angle));

            // Indices start at 1, so after three points the next index is 4, which puts
            // MaxNumMeasuringPointDN at 3; a fourth point at 270° is refused.
            Assert.Equal(measurement.MaxNumMeasuringPointDN + 1, measurement.GetNextMeasPointIdx());
            Assert.Equal(30.0, measurement.GetDN(), 6);
            Assert.False(measurement.SetMeasPoint(null, 270));
            measurement.ResetMeasPoints();
            Assert.Equal(1, measurement.GetNextMeasPointIdx());
            // After the reset there are no points to fit a circle through, so DN is NaN.
            Assert.True(double.IsNaN(measurement.GetDN()));
        }

        [Fact]
        public void TwoLaserDnPointReleasesThePictureItWasTakenFrom()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var tempPath = Directory.CreateDirectory(Path.Combine(folder, "temp")).FullName;
            var picture = tempPath + "\\DNDF2LaserTemp.bmp";   // what the grabber wrote, as the view model names it
            using (var frame = new Bitmap(8, 8))
            {
                // written through both file layers: under MONO_IOMAP only the managed one reads "\\" as a separator
                frame.Save(picture);
                using (var file = File.Create(picture))
                    frame.Save(file, ImageFormat.Bmp);
            }
            // The library double keeps the Bitmap passed to SetImage so the test can check
            // afterwards that it was disposed; every distance query answers 15.
            Bitmap measured = null;
            ContainerProvider.RegisterInstance(new Fake<ITwoLaserLibWrapper>
            {
                OnCall = (m, a) => { if (m == "SetImage") measured = (Bitmap)a[0]; return m == "GetDistanceToPipeWallByImageId" ? (object)15.0 : null; }
            }.Object);
            ContainerProvider.RegisterInstance(Fake.Of<IServiceSystemData>(), "ServiceSystemData");
            // GrabToFile answers true without writing anything, so the view model goes on with the
            // bitmap prepared above.
            var grabber = Fake.Of<IVideoDeviceBase>(new Dictionary<string, object> { ["DeviceStatus"] = EDeviceStatus.Connected, ["GrabToFile"] = true });
            var devices = Fake.Of<IVideoDevices>(new Dictionary<string, object> { ["CaptureDevice"] = grabber });
            // The Spring context hands out the video devices only for the name "VideoDevices", and
            // TempPath points at the test folder where the bitmap lies.
            ContextRegistry.RegisterContext(new Fake<IApplicationContext> { OnCall = (m, a) => (string)a[0] == "VideoDevices" ? devices : null }.Object);
            MIRAVELApplication.Instance = Fake.Of<IIBAKApplication>(new Dictionary<string, object> { ["TempPath"] = tempPath });
            try
            {
                var measurement = new VmMeasurement2LaserDNDFPointMeasurement { View = Fake.Of<IViMeasurementLaser>(), MeasurementMode = EMeasurementMode.Manual };
                Assert.True(measurement.Measurement2LaserDNDFPoint.Init(ECameraDevices.Orion2, EVideoNorm.BT709_1080p_50, ""));
                // A manual click takes one point and moves the next index from 1 to 2.
                measurement.OnClickMessKnopf();

                Assert.Equal(2, measurement.Measurement2LaserDNDFPoint.GetNextMeasPointIdx());
                // A disposed System.Drawing Bitmap throws ArgumentException when Width is read.
                Assert.Throws<ArgumentException>(() => measured.Width);   // disposed: the file is free for the next point
            }
            finally
            {
                // Static state is reset so that later tests see neither this application object
                // nor this context.
                MIRAVELApplication.Instance = null;
                ContextRegistry.Clear();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ACalibrationFileWithoutK2LeavesTheLoadedCalibrationAsItWas()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            // The good file has two lines, 1.5 and 2.5; the bad file has only one.
            string good = Path.Combine(folder, "NR12.KAL"), bad = Path.Combine(folder, "NR13.KAL");
            File.WriteAllText(good, "1.5\n2.5\n");
            File.WriteAllText(bad, "3.5\n");
            // The dialog double answers Show with true, and FileName with whatever the test puts
            // into the shared dictionary.
            var dialog = new Dictionary<string, object> { ["Show"] = true };
            var open = Fake.Of<IDialogOpenFile>(dialog);
            ContextRegistry.RegisterContext(new Fake<IApplicationContext> { OnCall = (m, a) => (string)a[0] == "DialogOpenFile" ? open : null }.Object);
            try
            {
                var hardware = new MIRAVEL.Gui.Hardware.VmHardwareMeasurement { ConfigManager = Fake.Of<IConfigurationManager>() };
                dialog["FileName"] = good;
                hardware.OnLoadArgusCalib();
                Assert.True(hardware.Argus4CalibValid);

                dialog["FileName"] = bad;
                // Loading the one-line file throws, and K1 and K2 keep 1.5 and 2.5 rather than
                // taking 3.5.
                Assert.Throws<ArgumentNullException>(() => hardware.OnLoadArgusCalib());
                Assert.Equal(1.5, hardware.Argus4CalibK1);
                Assert.Equal(2.5, hardware.Argus4CalibK2);
            }
            finally
            {
                ContextRegistry.Clear();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ABoardStatusChangeWithoutAViewOnlyUpdatesTheAvailability()
        {
            var board = new MIRAVEL.Devices.Stub.Dio24();
            // OnCall gives back each call's second argument, whatever the member called.
            var hardware = new MIRAVEL.Gui.Hardware.VmHardwareMeasurement { Dio24 = board, ConfigManager = new Fake<IConfigurationManager> { OnCall = (m, a) => a[1] }.Object };
            // No View is set, so the status handler may only update LisyBoardAvailable.
            hardware.Init();
            board.Initialize(0);   // raises OnStatusChanged
            Assert.True(hardware.LisyBoardAvailable);
        }

        [Fact]
        public void AMoveControlAfterTheFirstIsHitAndGivesItsDirection()
        {
            // Both move controls are horizontal, at y 50 and y 80; the point (60, 80) lies on the
            // second one, which reports Down.
            var line = new LineWithMoveControls(new Point(0, 50), new Point(20, 50), new Point(50, 80), new Point(70, 80));
            Assert.True(line.Hit(new Point(60, 80)));
            Assert.Equal(EGraphicObjectMoveDirection.Down, line.MoveDirection);
            // The point (50, 0) is on the line itself, so it counts as a hit with no move
            // direction.
            Assert.True(line.Hit(new Point(50, 0)));   // the line itself still counts
            Assert.Equal(EGraphicObjectMoveDirection.None, line.MoveDirection);
            // The point (50, 30) is on neither the line nor a control.
            Assert.False(line.Hit(new Point(50, 30)));
        }

        /// <summary>A line from (0,0) to (100,0) with one move control per pair of end points given.</summary>
        private class LineWithMoveControls : MIRAVEL.Gui.Common.GraphicObject.MyLine
        {
            /// <summary>
            /// Expects an even number of points, and each pair becomes one GraphicsPath line in
            /// PathMoveControl.
            /// </summary>
            public LineWithMoveControls(params Point[] aEnds) : base(Pens.Black, new Point(0, 0), new Point(100, 0))
            {
                for (int i = 0; i < aEnds.Length; i += 2)
                {
                    var control = new GraphicsPath();
                    control.AddLine(aEnds[i], aEnds[i + 1]);
                    PathMoveControl.Add(control);
                }
            }
        }

        [Fact]
        public void ReferenceLengthFollowsAChangedInnerDiameterOnceBothPointsAreSet()
        {
            // ConvertValue gives back its input so the computed values pass unchanged, with a
            // metric system and the "mm" sign.
            ContainerProvider.RegisterInstance(new Fake<IUnitHelper>
            {
                OnCall = (m, a) => m == "ConvertValue" ? a[0] : m == "GetUnitSystem" ? (object)EUnitSystem.Metric : m == "GetUnitSignDisplayText4CurrentProject" ? "mm" : null
            }.Object);
            ContainerProvider.RegisterInstance(Fake.Of<IServiceSystemData>(), "ServiceSystemData");
            var lib = new Dictionary<string, object> { ["ComputeDamage"] = 10.0 };
            // Each context lookup makes a new IReferenceMeasurement double, but all of them share
            // the lib dictionary, so changing ComputeDamage changes what every one of them
            // returns.
            ContextRegistry.RegisterContext(new Fake<IApplicationContext> { OnCall = (m, a) => (string)a[0] == "ReferenceMeasurement" ? Fake.Of<IReferenceMeasurement>(lib) : null }.Object);
            try
            {
                var view = Fake.Of<IViReferenceMeasurement>();
                var measurement = new VmReferenceMeasurement { View = view, ImageView = Fake.Of<IViNavigatorImage>() };
                measurement.InitImperialMetricUnitSystem();
                view.InnerDiameter = 300;
                measurement.OnInnerDiameterChanged();
                measurement.OnClickApply();   // camera position confirmed
                measurement.OnImageClick(new Point(10, 10), null);
                measurement.OnImageClick(new Point(90, 10), null);
                // With the diameter 300, the camera position confirmed and both points clicked,
                // the view shows ComputeDamage's 10.
                Assert.Equal(10.0, Fake.Values(view)["Result"]);

                // the user corrects the inner diameter: the shown and the reported length are the new one
                lib["ComputeDamage"] = 20.0;
                view.InnerDiameter = 600;
                measurement.OnInnerDiameterChanged();
                // OnInnerDiameterChanged recomputes from the two points already set, so the Result
                // becomes 20 without new clicks.
                Assert.Equal(20.0, Fake.Values(view)["Result"]);
            }
            finally
            {
                ContextRegistry.Clear();
            }
        }

        [Fact]
        public void TwoLaserCameraCheckReportsAFrameGrabberThatDoesNotStart()
        {
            // StartRawFrameGrabber answers false, so the camera start must fail.
            var grabber = Fake.Of<IRawFrameGrabber>(new Dictionary<string, object> { ["StartRawFrameGrabber"] = false });
            var devices = Fake.Of<IVideoDevices>(new Dictionary<string, object> { ["CaptureDevice"] = grabber });
            ContextRegistry.RegisterContext(new Fake<IApplicationContext> { OnCall = (m, a) => (string)a[0] == "VideoDevices" ? devices : null }.Object);
            ContainerProvider.RegisterInstance(Fake.Of<ITwoLaserComponentsBuilder>(new Dictionary<string, object> { ["CreateImageProcessor"] = Fake.Of<ITwoLaserImageProcessor>() }));
            ContainerProvider.RegisterInstance(Fake.Of<IRawImage>());
            try
            {
                var measurement = new TwoLaserRealTimeMeasurement();
                string error = null;
                var check = Task.Run(() => measurement.CheckCameraStart(new TwoLaserParameter(ECameraDevices.CAM_ORPHEUS2, 0, false, EVideoNorm.pal, 0), out error, out _));

                // Running the check on a task with a 5 s limit turns a hang into a failure instead
                // of blocking the test run.
                Assert.True(check.Wait(5000));   // the check does not wait for frames that never come
                Assert.False(check.Result);
                // The reported error is TwoLaserError_VideoHardwareConfig.
                Assert.Equal(resMessageText.TwoLaserError_VideoHardwareConfig, error);
            }
            finally
            {
                ContextRegistry.Clear();
            }
        }
    }
}
