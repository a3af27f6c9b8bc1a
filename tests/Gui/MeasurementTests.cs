/*
 * GUI view-model and measurement tests built on Fake.Of doubles, whose member values come from
 * dictionaries; Fake.Values reads back what a view was given. Each test starts with a fresh
 * container. Tests that register a Spring context clear the static ContextRegistry in finally so
 * it cannot leak on failure. They cover the length-counter calibration start, unit formats, the
 * two-laser DN from three wall points, the reference length after a diameter change, and a camera
 * check that must return promptly.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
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
        public MeasurementTests() => ContainerProvider.Container = new CompositeServiceLocator();

        /// <summary>Starts the length-counter calibration for the crawler given and returns what its view was told.</summary>
        private static IDictionary<string, object> StartLcCalibration(object aCrawler)
        {
            // The crawler is exposed as BopDevice of the service system data named
            // "ServiceSystemData"; null means no crawler is present.
            ContainerProvider.RegisterInstance(Fake.Of<IServiceSystemData>(new Dictionary<string, object> { ["BopDevice"] = aCrawler }), "ServiceSystemData");
            var view = Fake.Of<IViLcCalibration>();
            var viewModel = new VmLcCalibration { View = view };
            // Init then OnScrollInvisibleComplete is the order in which the start conditions are
            // evaluated and written to the view.
            viewModel.Init();
            viewModel.OnScrollInvisibleComplete();
            return Fake.Values(view);
        }

        [Fact]
        public void LcCalibrationStartsOnlyOnAConnectedBp2WhoseWinchCanBeCalibrated()
        {
            // No crawler at all: the start button is disabled and the view is told the crawler is
            // invalid.
            var refused = StartLcCalibration(null);
            Assert.Equal(false, refused["ButtonStartEnable"]);
            Assert.Equal(resMessageText.LcCalibInvalidBp, refused["Instruction"]);

            var winch = new Dictionary<string, object>();
            // A connected BP2 with both winch interfaces, but the winch dictionary has no
            // IsLcCalibrationPossible yet. The view gets the winch-or-firmware message.
            var crawler = Fake.Of<IBP2Base>(new Dictionary<string, object>
            {
                ["DeviceStatus"] = EDeviceStatus.Connected, ["Implements<IWinchInfo>"] = true, ["Implements<ILengthCounterWinch>"] = true,
                ["GetImplemented<IMainWinchInfo>"] = Fake.Of<IMainWinchInfo>(winch), ["GetImplemented<ILengthCounterWinch>"] = Fake.Of<ILengthCounterWinch>(),
            });
            Assert.Equal(resMessageText.LcCalibInvalidWinchOrOldFirmware, StartLcCalibration(crawler)["Instruction"]);

            // The same dictionary backs the winch double, so setting the flag here changes what
            // the next start sees.
            winch["IsLcCalibrationPossible"] = true;
            var started = StartLcCalibration(crawler);
            Assert.Equal(true, started["ButtonStartEnable"]);
            Assert.Equal(resMessageText.LcCalibPlaceAtBeginningAndPressStart, started["Instruction"]);
            Assert.False(string.IsNullOrEmpty(resMessageText.LcCalibPlaceAtBeginningAndPressStart));
        }

        /// <summary>
        /// Inch-based projects use inches with three and one digits; metric projects use
        /// millimetres with no digits.
        /// </summary>
        [Theory]
        [InlineData(EUnitSystem.INCHBASED, "in", EUnits.INCH, "{0:0.000}", "{0:0.0}")]
        [InlineData(EUnitSystem.Metric, "mm", EUnits.MILLIMETER, "{0:0}", "{0:0}")]
        public void MeasurementResultsFollowTheProjectsUnitSystem(EUnitSystem aSystem, string aSign, EUnits aUnit, string aResultFormat, string aShortFormat)
        {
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
            // The first Init reports an invalid camera device, so Init returns false. Every image
            // then lies 15 from the pipe wall.
            var lib = new Dictionary<string, object> { ["Init"] = ETwoLaserLibReturnValue.InvalidCameraDevice, ["GetDistanceToPipeWallByImageId"] = 15.0 };
            ContainerProvider.RegisterInstance(Fake.Of<ITwoLaserLibWrapper>(lib));
            var measurement = new Measurement2LaserDNDFPoint();
            Assert.False(measurement.Init(ECameraDevices.Orion2, EVideoNorm.BT709_1080p_50, ""));

            lib["Init"] = ETwoLaserLibReturnValue.OK;
            Assert.True(measurement.Init(ECameraDevices.Orion2, EVideoNorm.BT709_1080p_50, ""));
            measurement.ResetMeasPoints();
            // Three points at 0°, 90° and 180° each 15 from the centre lie on a circle of radius
            // 15, so the DN is 30.
            foreach (var angle in new[] { 0.0, 90.0, 180.0 })
                Assert.True(measurement.SetMeasPoint(null, angle));

            // Once every allowed point is set, the next index is one past the maximum and a
            // further point is refused.
            Assert.Equal(measurement.MaxNumMeasuringPointDN + 1, measurement.GetNextMeasPointIdx());
            Assert.Equal(30.0, measurement.GetDN(), 6);
            Assert.False(measurement.SetMeasPoint(null, 270));
            // Resetting returns the index to 1 and leaves no points, so the DN is NaN.
            measurement.ResetMeasPoints();
            Assert.Equal(1, measurement.GetNextMeasPointIdx());
            Assert.True(double.IsNaN(measurement.GetDN()));
        }

        [Fact]
        public void ReferenceLengthFollowsAChangedInnerDiameterOnceBothPointsAreSet()
        {
            // ConvertValue returns its first argument unchanged, so the results shown equal what
            // ComputeDamage returns.
            ContainerProvider.RegisterInstance(new Fake<IUnitHelper>
            {
                OnCall = (m, a) => m == "ConvertValue" ? a[0] : m == "GetUnitSystem" ? (object)EUnitSystem.Metric : m == "GetUnitSignDisplayText4CurrentProject" ? "mm" : null
            }.Object);
            ContainerProvider.RegisterInstance(Fake.Of<IServiceSystemData>(), "ServiceSystemData");
            var lib = new Dictionary<string, object> { ["ComputeDamage"] = 10.0 };
            // Only the name "ReferenceMeasurement" resolves; its ComputeDamage reads lib on every
            // call.
            ContextRegistry.RegisterContext(new Fake<IApplicationContext> { OnCall = (m, a) => (string)a[0] == "ReferenceMeasurement" ? Fake.Of<IReferenceMeasurement>(lib) : null }.Object);
            try
            {
                var view = Fake.Of<IViReferenceMeasurement>();
                var measurement = new VmReferenceMeasurement { View = view, ImageView = Fake.Of<IViNavigatorImage>() };
                measurement.InitImperialMetricUnitSystem();
                view.InnerDiameter = 300;
                measurement.OnInnerDiameterChanged();
                measurement.OnClickApply();   // camera position confirmed
                // Two image clicks set the two reference points; the result appears only after
                // both are set.
                measurement.OnImageClick(new Point(10, 10), null);
                measurement.OnImageClick(new Point(90, 10), null);
                Assert.Equal(10.0, Fake.Values(view)["Result"]);

                // the user corrects the inner diameter: the shown and the reported length are the new one
                lib["ComputeDamage"] = 20.0;
                view.InnerDiameter = 600;
                measurement.OnInnerDiameterChanged();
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
            var grabber = Fake.Of<IRawFrameGrabber>(new Dictionary<string, object> { ["StartRawFrameGrabber"] = false });
            var devices = Fake.Of<IVideoDevices>(new Dictionary<string, object> { ["CaptureDevice"] = grabber });
            ContextRegistry.RegisterContext(new Fake<IApplicationContext> { OnCall = (m, a) => (string)a[0] == "VideoDevices" ? devices : null }.Object);
            ContainerProvider.RegisterInstance(Fake.Of<ITwoLaserComponentsBuilder>(new Dictionary<string, object> { ["CreateImageProcessor"] = Fake.Of<ITwoLaserImageProcessor>() }));
            ContainerProvider.RegisterInstance(Fake.Of<IRawImage>());
            try
            {
                var measurement = new TwoLaserRealTimeMeasurement();
                string error = null;
                // Runs on the thread pool so that a hanging check shows up as a failed 5-second
                // wait rather than a blocked test.
                var check = Task.Run(() => measurement.CheckCameraStart(new TwoLaserParameter(ECameraDevices.CAM_ORPHEUS2, 0, false, EVideoNorm.pal, 0), out error, out _));

                Assert.True(check.Wait(5000));   // the check does not wait for frames that never come
                Assert.False(check.Result);
                Assert.Equal(resMessageText.TwoLaserError_VideoHardwareConfig, error);
            }
            finally
            {
                ContextRegistry.Clear();
            }
        }
    }
}
