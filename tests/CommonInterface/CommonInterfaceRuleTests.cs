/*
 * Covers rules of the shared interface library: choosing a unit system from a region, the display
 * text of unit systems and units, mapping measurement types to value descriptions, ranking
 * shooting formats, the AddRange extension, constructed ovoid geometry, the shape builder and
 * contour fitting. Most tests call static helpers or extension methods directly, without the
 * container. The shape builder test feeds the builder an interface double whose members answer
 * from a dictionary.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Collections;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using Xunit;

namespace MIRAVEL.Tests.CommonInterface
{
    public class CommonInterfaceRuleTests
    {
        [Fact]
        public void UnitSystemFollowsTheRegionAndShowsItsLocalizedName()
        {
            // Germany resolves to metric and the United States to imperial; ToDialogString then
            // gives each system's display name.
            Assert.Equal(EUnitSystem.Metric, EUnitSystemExtentions.FromRegionInfo(new RegionInfo("DE")));
            Assert.Equal(EUnitSystem.Imperial, EUnitSystemExtentions.FromRegionInfo(new RegionInfo("US")));
            Assert.Equal("Metric", EUnitSystem.Metric.ToDialogString());
            Assert.Equal("Imperial", EUnitSystem.Imperial.ToDialogString());
        }

        /// <summary>
        /// The parameter is EUnits? so that null can be passed; null and none both show an empty
        /// string, and the cases include superscript and degree signs.
        /// </summary>
        [Theory]
        [InlineData(EUnits.m, "m")]
        [InlineData(EUnits.cm2, "cm²")]
        [InlineData(EUnits.grad, "°")]
        [InlineData(EUnits.fahrenheit, "°F")]
        [InlineData(EUnits.inch, "in")]
        [InlineData(EUnits.mlPerMinute, "ml/min")]
        [InlineData(EUnits.flOzPerMinute, "fl.oz/min")]
        [InlineData(EUnits.lPerSecond, "l/s")]
        [InlineData(EUnits.none, "")]
        [InlineData(null, "")]
        public void UnitsShowTheirSignAndUnitsWithoutOneShowNothing(EUnits? aUnit, string aSign)
        {
            Assert.Equal(aSign, aUnit.ToDialogString());
        }

        [Fact]
        public void RelatedMeasurementTypesShareOneValueDescription()
        {
            // Diameter and the egg-shaped connecting pipe height share Height, and Lift gets
            // NoDescription.
            Assert.Equal(EValueDescription.Height, MeasurementValueTypeMapper.Map(EMeasurementTypes.Diameter));
            Assert.Equal(EValueDescription.Height, MeasurementValueTypeMapper.Map(EMeasurementTypes.EggShapedConnectingPipeHeight));
            Assert.Equal(EValueDescription.DiameterReduction, MeasurementValueTypeMapper.Map(EMeasurementTypes.DiameterReductionMM));
            Assert.Equal(EValueDescription.Angle, MeasurementValueTypeMapper.Map(EMeasurementTypes.MisAlignment));
            Assert.Equal(EValueDescription.NoDescription, MeasurementValueTypeMapper.Map(EMeasurementTypes.Lift));
        }

        [Fact]
        public void ShootingFormatsCompareByQualityAndUnknownOnesRankLowest()
        {
            // Only the order of H264 above MPEG2 is checked, not the exact numbers; Unknown and
            // AVCHD both give -1, which ranks them below the others.
            Assert.True(ShootingFormat.ToComparableInteger(EShootingFormat.H264) > ShootingFormat.ToComparableInteger(EShootingFormat.MPEG2));
            Assert.Equal(-1, ShootingFormat.ToComparableInteger(EShootingFormat.Unknown));
            Assert.Equal(-1, ShootingFormat.ToComparableInteger(EShootingFormat.AVCHD));
        }

        [Fact]
        public void AddRangeAppendsInOrderAndIgnoresNulls()
        {
            ICollection<int> list = new List<int> { 1 };
            // The null among the sequences is skipped, AddRange on a null collection does nothing
            // and does not throw, and a single null sequence adds nothing, so the list ends as 1,
            // 2, 3, 4.
            list.AddRange(new[] { 2, 3 }, null, new[] { 4 });
            ((ICollection<int>)null).AddRange(new[] { 5 });
            list.AddRange((IEnumerable<int>)null);

            Assert.Equal(new[] { 1, 2, 3, 4 }, list);
        }

        [Fact]
        public void ConstructedOvoidsScaleHeightAndAreaWithTheRadius()
        {
            // With 3 passed, the height is 2, and after SetHeight(4) the width is 6, so width and
            // height keep a 3:2 ratio.
            var ovoid = new ShapeConstructedOvoid2D(null, 3, null);
            Assert.Equal(2, ovoid.GetHeight(), 10);
            ovoid.SetHeight(4);
            Assert.Equal(6, ovoid.GetWidth(), 10);

            ovoid.SetWidth(2);
            // The area goes with the square of the width: width 2 gives 4.594 × 2² = 18.376.
            Assert.Equal(4.594 * 4, ovoid.GetArea(), 10);
            // Given the same 3, the extended ovoid is 4 high where the plain one is 2.
            Assert.Equal(4, new ShapeConstructedOvoid2DExtended(null, 3, null).GetHeight(), 10);
        }

        [Fact]
        public void ShapeBuilderBuildsOnlyOvoidsFromTheirRadius()
        {
            // Each double answers ShapeType with the type given and Radius with 5.0.
            IShapeParametersConstructed2D Parameters(EShapeType aType) => InterfaceDouble<IShapeParametersConstructed2D>.Create(
                new Dictionary<string, object> { ["ShapeType"] = aType, ["Radius"] = 5.0 });
            var builder = new ShapeBuilder2();

            // Ovoid2D builds a ShapeConstructedOvoid2D, the extended ovoid takes the radius 5 as
            // its width, and Circle2D gives null.
            Assert.IsType<ShapeConstructedOvoid2D>(builder.Create(Parameters(EShapeType.Ovoid2D)));
            Assert.Equal(5, builder.Create(Parameters(EShapeType.Ovoid2DExtended)).GetWidth());
            Assert.Null(builder.Create(Parameters(EShapeType.Circle2D)));
        }

        [Fact]
        public void ShapesThatCannotBeFittedGetTheMaximumScore()
        {
            // One result comes back per type, in order, and both carry double.MaxValue as their
            // score.
            var results = new TestClass().TestFitContours(new[] { EShapeType.Ovoid2D, EShapeType.Circle2D });

            Assert.Equal(new[] { double.MaxValue, double.MaxValue }, results.Select(r => r.Score));
        }
    }
}
