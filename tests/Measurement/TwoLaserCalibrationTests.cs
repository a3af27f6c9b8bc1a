/*
 * Checks that the two-laser calibration scales a measured radius per zoom level, and leaves it as
 * measured once the calibration is cleared. The calculation is resolved by name from a fresh
 * container.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using Xunit;

namespace MIRAVEL.Tests.Measurement
{
    [Collection("Container")]
    public class TwoLaserCalibrationTests
    {
        // the name TwoLaserRealTimeMeasurement looks up; calibration 200 -> 190 and 500 -> 480 at zoom 0, 500 -> 400 at zoom 1
        [Theory]
        [InlineData(0, 10.0, 10.517241)]
        [InlineData(null, 24.0, 25.0)]
        [InlineData(1, 10.0, 12.5)]
        public void RadiiAreCorrectedPerZoomLevelAndStayAsMeasuredWithoutCalibration(int? aZoom, double aRadius, double aCorrected)
        {
            ContainerProvider.Container = new CompositeServiceLocator();
            var calc = ContainerProvider.GetInstance<ITwoLaserCalibrationCalculation>("TwoLaserCalibrationCalculation");
            // The expected values fit a straight line through the pairs, applied to the diameter
            // in mm. At zoom 0, 10 cm is 200 mm, which maps to 6100/29 mm, and half of that is
            // 10.517241 cm. At zoom 1, 200 mm scales by 500/400 to 12.5 cm. With no zoom, 24 cm is
            // 480 mm, which maps to 500 mm as on the zoom 0 line.
            calc.SetCalibrationParameter(200, 190, 500, 480, 500, 400, 240315);
            Assert.Equal(aCorrected, calc.GetCorrectedRadiusCm(aRadius, aZoom), 5);

            // With every parameter zero, each case must return its input radius unchanged.
            calc.SetCalibrationParameter(0, 0, 0, 0, 0, 0, 0);
            Assert.Equal(aRadius, calc.GetCorrectedRadiusCm(aRadius, aZoom));
        }
    }
}
