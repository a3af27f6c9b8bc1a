/*
 * Runs the same camera-to-angle checks over several angle calculators, each created by reflection
 * from its type and given only a third parameter.
 */
using System;
using MIRAVEL.Measurement.Angles;
using MIRAVEL.Measurement.Interface;
using Xunit;

namespace MIRAVEL.Tests.Measurement
{
    public class AngleCalcTests
    {
        // camera values are tenths of a degree; pan is mirrored about const3/10 + 90; results wrap into -180..180
        [Theory]
        [InlineData(typeof(Orion2Point5AngleCalc), 150, 900, 1050, 0, 0, 90)]
        [InlineData(typeof(Orion2Point5AngleCalc), 150, -1000, 0, 170, 105, 260)]
        [InlineData(typeof(Argus5AngleCalc), 0, 0, 0, -90, 90, 0)]
        [InlineData(typeof(Argus4AngleCalc), -50, 2000, 950, -160, -10, 290)]
        public void ConvertsCameraValuesIntoAngles(Type aCalc, int aConst3, int aRot, int aPan, double aRotDir, double aPanDir, double aRotOrig)
        {
            var calc = (ICamAngleCalculation)Activator.CreateInstance(aCalc);
            // Only const3 varies between rows; the first two parameters are always 0.
            calc.SetParams(0, 0, aConst3);
            // Pan direction and pan original angle are expected to be equal. Example pan: const3
            // -50 puts the mirror line at -5 + 90 = 85, so pan 950 (95°) gives 85 - 95 = -10.
            Assert.Equal((aRotDir, aPanDir, aRotOrig, aPanDir),
                (calc.GetRotDirectionAngle(aRot), calc.GetPanDirectionAngle(aPan), calc.GetRotOriginalAngle(aRot), calc.GetPanOriginalAngle(aPan)));
        }
    }
}
