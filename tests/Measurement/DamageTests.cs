using System;
using MIRAVEL.Measurement;
using MIRAVEL.Measurement.Interface;
using Xunit;

namespace MIRAVEL.Tests.Measurement
{
    public class DamageTests
    {
        public DamageTests() => MeasurementInterface.MeasurementFile.Provide();

        private static double Damage(IMeasurementDamage aMeasurement, double aRot1, double aPan1, double aRot2, double aPan2)
        {
            aMeasurement.SetMeasuringPoint(aRot1, aPan1);
            Assert.Equal(2, aMeasurement.GetNextMeasPointIdx());
            aMeasurement.SetMeasuringPoint(aRot2, aPan2);
            Assert.Equal(0, aMeasurement.GetNextMeasPointIdx());
            Assert.ThrowsAny<ApplicationException>(() => aMeasurement.SetMeasuringPoint(90, 45));     // two points at most
            double size = 0;
            Assert.True(aMeasurement.ComputeDamage(ref size));
            return size;
        }

        // a centred unit sits on the pipe axis (radius 150): the wall is unrolled into (along the pipe, around the pipe)
        [Theory]
        [InlineData(0, 45, 30, 45, 78.539816)]     // one pan: the arc of 30° on the wall
        [InlineData(0, 45, 0, 60, 63.397460)]      // one rotation: 150/tan 45° - 150/tan 60° along the pipe
        public void DamageOfACentredUnit(double aRot1, double aPan1, double aRot2, double aPan2, double aSize)
        {
            IMeasurementDamage m = new MeasurementDamage();
            m.SetParameter(300, "", true, false, 0, "", EWheelType.Unknown, false, 0, 0);
            Assert.Equal(aSize, Damage(m, aRot1, aPan1, aRot2, aPan2), 5);
        }

        [Fact]
        public void TractorSetupFromMeasurementXml()
        {
            // BP100 with wheel R40 (track 200, radius 40) and camera OAD 50: the rotation point lies 150 - sqrt(150² - 100²) + 90
            // above the bottom, 21.80 below the axis; looking up (rotation 0) the wall is 171.80 away
            IMeasurementDamage m = new MeasurementDamage();
            m.SetParameter(300, "BP100", false, false, 0, "R40", EWheelType.Rim, false, 1, 0);
            Assert.Equal(171.8034 * (1 - 1 / Math.Tan(Math.PI / 3)), Damage(m, 0, 45, 0, 60), 3);

            Assert.Throws<ArgumentException>(() => m.SetParameter(300, "BP200", false, false, 0, "R40", EWheelType.Rim, false, 1, 0));   // unknown tractor
            Assert.Throws<ArgumentException>(() => m.SetParameter(300, "BP100", false, false, 0, "R40", EWheelType.Rim, false, 2, 0));   // no camera setup
            Assert.Throws<ArgumentException>(() => m.SetParameter(300, "BP100", false, false, 0, "R40", EWheelType.Profile, false, 1, 0)); // no such wheels
            Assert.Throws<ArgumentException>(() => m.SetParameter(180, "BP100", false, false, 0, "R40", EWheelType.Rim, false, 1, 0));   // track wider than the pipe
        }
    }
}
