/*
 * TwoLaserProfileTests registers a components builder whose fitter, point provider and Computation
 * give fixed geometry in centimetres. It then checks that FaMeasurement2Laser fits, centres,
 * converts and compares a slice against a nominal shape. HardwareConfigurationTests writes a
 * minimal configuration file to a temporary path and backs it with the real configuration manager.
 * Driver objects come from a static dictionary through the Spring lookup. It opens the hardware
 * dialog, closes it, then reads the file back from disk to see what was saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.MathStuff.Algebra;
using MIRAVEL.Common.MathStuff.Algebra.Point2D;
using MIRAVEL.Facade.Config;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Facade.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using MIRAVEL.Tests.HardwareInterface;
using Xunit;
using Settings = MIRAVEL.Common.Configuration.ConfigurationManager;

namespace MIRAVEL.Tests.Facade
{
    [Collection("Container")]
    public class TwoLaserProfileTests : FacadeTestBase
    {
        // the fitted contour (cm): narrowest 28 across, widest 31 high, mean extent 29.6, area 600
        private class Computation : ITwoLaserShape2DComputation
        {
            /// <summary>
            /// The shape the fitter returns. GetArea tells it apart by identity: 600 for this
            /// spline and 700 for any other shape, which is the reference. This gives a 100/700
            /// cross-section reduction.
            /// </summary>
            public IShape2D Spline;
            /// <summary>
            /// A line from (-x,-y) to (x,y) has length 2·√(x²+y²): Line(14,0) is 28 long and
            /// Line(0,15.5) is 31 long.
            /// </summary>
            private static ILine2D Line(double x, double y) => new Line2D(new Point2D(-x, -y), new Point2D(x, y));
            public double GetArea(IShape2D aShape) => aShape.IsNull ? double.NaN : aShape == Spline ? 600 : 700;
            public double GetCircumference(IShape2D aShape) => aShape.IsNull ? double.NaN : 94;
            public void GetWideAndHeightMaxExtend(IShape2D aShape, out ILine2D aMaxWide, out ILine2D aMaxHeight) { aMaxWide = Line(14, 0); aMaxHeight = Line(0, 15.5); }
            /// <summary>
            /// Narrowest 28, widest 31 and a mean of 29.6; these give the 296 mm diameter and the
            /// ovality checked below.
            /// </summary>
            public void GetMinMaxExtend(IShape2D aShape, out ILine2D aMin, out ILine2D aMax, out double aMean) { aMin = Line(14, 0); aMax = Line(0, 15.5); aMean = 29.6; }
        }

        private readonly Computation m_Computation = new Computation { Spline = new Fake<IBSpline2D>().Object };
        /// <summary>
        /// Records the shape type (second argument) that each fit is asked for.
        /// </summary>
        private readonly List<EShapeType> m_FittedAs = new List<EShapeType>();

        public TwoLaserProfileTests()
        {
            var fitter = new Fake<ITwoLaserContour2DFitting> { OnCall = (m, a) => { m_FittedAs.Add((EShapeType)a[1]); return m_Computation.Spline; } };
            // the scan centre lies 1 cm right of the camera; the reference contour is sampled at two points
            var points = new Fake<ITwoLaserShape2DPointProvider>
            {
                OnCall = (m, a) => m == "GetCenterPoint" ? new Point2D(1, 0) : (object)new IPoint2D[] { new Point2D(15, 0), new Point2D(0, -15) }
            };
            // The builder picks by method name. CreateContoursFitter gets the fitter and
            // CreatePointProvider gets the points. Any other creation call gets the Computation.
            ContainerProvider.RegisterInstance(new Fake<ITwoLaserComponentsBuilder>
            {
                OnCall = (m, a) => m == "CreateContoursFitter" ? fitter.Object : m == "CreatePointProvider" ? points.Object : (object)m_Computation
            }.Object);
        }

        /// <summary>
        /// Builds one image datum per radius at i·180°: Slice(16, 14) gives radius 16 at 0° and 14
        /// at 180°.
        /// </summary>
        private ITwoLaserLibSlice Slice(params double[] aRadiusAtDegrees)
        {
            // The angle factory comes from the mappings that Common's InitModule registered in the
            // base constructor.
            var angles = ContainerProvider.GetInstance<IAngleFactory>();
            var data = aRadiusAtDegrees.Select((r, i) => new Fake<ITwoLaserLibImageData>().With("Angle", angles.CreateDeg(i * 180)).With("Radius", r).Object).ToList();
            return new Fake<ITwoLaserLibSlice>().With("ImageData", data).Object;
        }

        [Fact]
        public void SliceIsFittedCentredAndMeasuredInMillimetres()
        {
            var profile = new FaMeasurement2Laser();
            profile.SetCurrentSliceItemAndCalc(EUnitSystem.Metric, Slice(16, 14));

            Assert.Equal(EShapeType.Circle, Assert.Single(m_FittedAs));      // no reference shape: analysed as a circle
            // Metric results are centimetres × 10. Mean 29.6 → 296, width 28 → 280, height 31 →
            // 310, circumference 94 → 940.
            Assert.Equal(296, profile.DiameterMiddel, 6);
            Assert.Equal(280, profile.WidthSlice, 6);
            Assert.Equal(310, profile.HeightSlice, 6);
            Assert.Equal(940, profile.Circumference, 6);
            Assert.Equal((31 - 29.6) / 29.6 * 100, profile.Ovality, 6);   // widest against mean extent
            // the laser points are moved to the scan centre: both lie 15 cm from it
            Assert.Equal(new[] { 150.0, 150.0 }, profile.MeasuredDataSource.Cast<IFaMeasurement2LaserData>().Select(d => Math.Round(d.Modulus, 6)));
            // The camera lies 1 cm from the scan centre, which gives a 10 mm polar radius.
            Assert.Equal(10, profile.CurrentBSpline2DCameraPositionPolarCoordinate.Radius, 6);
            // With no nominal shape yet, no reduction can be computed, so it is NaN.
            Assert.True(double.IsNaN(profile.DiameterReductionMM));

            // a nominal DN 300 circle: reduction against the narrowest extent, area against the reference
            profile.OnChangeGisobjectWidthAndHeightAndShapetype(300, 300, EShapeType.Circle);
            // Reduction is 300 − 280 = 20 mm, which is 20/300·100 ≈ 6.667 %. The cross-section is
            // (700 − 600)/700·100 ≈ 14.29 %. The reference holds the two sampled points. The
            // maximum of 155 matches half the 31 cm widest extent in millimetres, above the 150 of
            // every point.
            Assert.Equal(20, profile.DiameterReductionMM, 6);
            Assert.Equal(20.0 / 3, profile.DiameterReductionProcent, 6);
            Assert.Equal(100.0 / 7, profile.CrossSectionReduction, 6);
            Assert.Equal(2, profile.GisobjectReferenceDataSource.Count);
            Assert.Equal(155, profile.GetMaxDataValue(), 6);
        }

        [Fact]
        public void InchesKeepTheCentimetreValues()
        {
            var profile = new FaMeasurement2Laser();
            // The inch system applies no ×10 factor: the mean stays 29.6 and the modulus stays 15.
            profile.SetCurrentSliceItemAndCalc(EUnitSystem.Inch, Slice(16, 14));
            Assert.Equal(29.6, profile.DiameterMiddel, 6);
            Assert.Equal(15, ((IFaMeasurement2LaserData)profile.MeasuredDataSource[0]).Modulus, 6);
        }
    }

    [Collection("Container")]
    public class HardwareConfigurationTests : FacadeTestBase
    {
        /// <summary>
        /// Static because the lambda handed to the base constructor cannot reach instance fields;
        /// Dispose clears it between tests.
        /// </summary>
        private static readonly Dictionary<string, object> s_Drivers = new Dictionary<string, object>();
        private readonly string m_File = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");

        public HardwareConfigurationTests() : base(n => s_Drivers.TryGetValue(n, out var d) ? d : null)
        {
            // Declares only COM and UseDevice for EDE and COM for BOB; no DeviceName key exists
            // until something saves one.
            File.WriteAllText(m_File, "<configuration><configSections><section name=\"MIRAVEL.Configuration\" " +
                "type=\"MIRAVEL.Common.Configuration.Validation.MIRAVELSection, MIRAVEL.Common\" /></configSections>" +
                "<MIRAVEL.Configuration version=\"1.0.0.0\">" +
                "<add propertyName=\"Hardware.EDE.Com\" dataType=\"String\" defaultValue=\"COM1\" />" +
                "<add propertyName=\"Hardware.EDE.UseDevice\" dataType=\"Bool\" defaultValue=\"False\" />" +
                "<add propertyName=\"Hardware.BOB.Com\" dataType=\"String\" defaultValue=\"COM2\" />" +
                "</MIRAVEL.Configuration></configuration>");
            MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance = new Settings(m_File);
            // Both GUI wrappers are looked up by name. The hardware configuration view reports no
            // sub-configurations.
            foreach (var wrapper in new[] { "HardwareConfigWrapper", "HardwareDetailContainerWrapper" })
            {
                var view = wrapper == "HardwareConfigWrapper" ? new Fake<IViHardwareConfig>().With("ViSubHardwareConfigs", new IViSubHardwareConfig[0]).Object : (object)new Fake<IViHardwareDetailContainer>().Object;
                ContainerProvider.RegisterInstance(new Fake<IGuiWrapper>().With("Wrap", view).Object, wrapper);
            }
            ContainerProvider.RegisterInstance(new Fake<IScrollablePageRegistry>().Object, "ScrollablePageRegistry");
        }

        /// <summary>
        /// A device wrapper whose Machine carries the given port, active flag and device name.
        /// </summary>
        private static IHardwareDevices Driver(string aPort, bool aActive, string aName) =>
            new Fake<IHardwareDevices>().With("Machine", new Fake<IHardwareDeviceBase>().With("PORT", aPort).With("Active", aActive).With("DeviceName", aName).Object).Object;

        [Fact]
        public void ClosingTheHardwarePageSavesPortActiveFlagAndDeviceName()
        {
            s_Drivers["EdeDriver"] = Driver("COM5", true, "MIRAVEL-EDE79");
            s_Drivers["BobDriver"] = new Fake<IHardwareDevices>().Object;           // no device chosen: its settings stay
            var controller = new CoConfigHardware();
            // The dialog must be shown before closing, because closing is what writes the driver
            // settings into the configuration.
            controller.ShowConfigurationDialog(true);
            controller.OnClosingConfiguration();

            // A second manager on the same file reads what reached the disk, not values cached in
            // the first manager.
            var saved = new Settings(m_File);
            Assert.Equal("COM5", saved.GetValue("Hardware.EDE.Com"));
            Assert.Equal(true, saved.GetValue("Hardware.EDE.UseDevice"));
            Assert.Equal("MIRAVEL-EDE79", saved.GetValue("Hardware.EDE.DeviceName"));
            // BOB had no device, so it keeps its default port and gets no DeviceName element.
            Assert.Equal("COM2", saved.GetValue("Hardware.BOB.Com"));
            Assert.False(saved.ElementExists("Hardware.BOB.DeviceName"));
            // Closed before Dispose deletes the file.
            saved.Close();
        }

        public override void Dispose()
        {
            base.Dispose();
            s_Drivers.Clear();
            File.Delete(m_File);
        }
    }
}
