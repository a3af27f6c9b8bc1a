using System;
using MIRAVEL.Common.Interface;
using MIRAVEL.Measurement;
using MIRAVEL.Measurement.Interface;
using Xunit;

namespace MIRAVEL.Tests.Measurement
{
    public class DiameterTests
    {
        public DiameterTests() => MeasurementInterface.MeasurementFile.Provide();

        // used as the view model does: the "MeasurementDiameterLaser" object through its interface IMeasurementDiameterLaserIntern
        private static IMeasurementDiameterLaserIntern Measurement(ECameraDevices aCamera)
        {
            var m = (IMeasurementDiameterLaserIntern)new MeasurementDiameterLaser();
            m.SetCameraParams(aCamera, 167, 224, 304);
            return m;
        }

        // points at one pan lie on a circle of radius K1 / (K2 + cot(180° - pan)), K1 and K2 from the camera constants
        [Theory]
        [InlineData(ECameraDevices.Argus5, 60, 582.6291)]
        [InlineData(ECameraDevices.Orion2Point5, 45, 274.2767)]
        public void DiameterFromThreeLaserPoints(ECameraDevices aCamera, double aPan, double aDiameter)
        {
            var m = Measurement(aCamera);
            Assert.True(m.CameraParamsOk);
            foreach (var rot in new[] { -100.0, 10.0, 130.0 })
                m.SetMeasuringPoint(rot, aPan);
            Assert.Equal(0, m.GetNextMeasPointIdx());

            double d = 0;
            m.ComputeDiameter(ref d);
            Assert.Equal(aDiameter, d, 3);
        }

        [Theory]
        [InlineData(ECameraDevices.Argus4)]     // no compute strategy for Argus4
        [InlineData(ECameraDevices.Unknown)]
        public void UnknownCameraIsRefused(ECameraDevices aCamera)
        {
            var m = new MeasurementDiameterLaser();
            Assert.Throws<NotSupportedException>(() => ((IMeasurementLaserIntern)m).SetCameraParams(aCamera, 167, 224, 304));
            Assert.Equal(-1, m.SetCameraParams((ECameraType)aCamera, 167, 224, 304));
            Assert.False(m.CameraParamsOk);
            double d = 0;
            Assert.False(m.ComputeDiameter(ref d));
        }

        [Fact]
        public void PointsAreCheckedAndEqualXCannotBeComputed()
        {
            var m = Measurement(ECameraDevices.Argus5);
            m.SetMeasuringPoint(-120, 60);
            Assert.False(m.IsValidMeasuringPoint(-95, 60));                                 // less than 30° apart
            Assert.False(m.IsValidMeasuringPoint(181, 60));
            Assert.ThrowsAny<ApplicationException>(() => m.SetMeasuringPoint(-145, 60));
            m.SetMeasuringPoint(0, 60);
            m.SetMeasuringPoint(120, 60);
            Assert.False(m.IsValidMeasuringPoint(60, 60));                                  // three points at most

            // -120° and 120° give the same x, so the construction of the circle has no slope
            double d = 0;
            Assert.Throws<InvalidOperationException>(() => m.ComputeDiameter(ref d));
            Assert.Equal(2, new ComputeLaserMeasurementArgus5(167, 224, 304).ComputeDiameter(-1, 0, 0, 1, 1, 0), 9);
        }

        // (-3,4) and (3,4) lie at the same height: the line between them has no slope
        [Fact]
        public void TwoNeighbouringPointsAtTheSameHeightGiveTheDiameter()
        {
            Assert.Equal(10, new ComputeLaserMeasurementArgus5(167, 224, 304).ComputeDiameter(-5, 0, -3, 4, 3, 4), 9);
        }

        [Theory]
        [InlineData(100, true, 100)]
        [InlineData(110, true, 100)]    // upper limit belongs to the range
        [InlineData(140, false, 0)]     // lower limit does not
        [InlineData(160, true, 150)]
        [InlineData(200, true, 200)]
        [InlineData(120, false, 0)]
        public void ClassifiesIntoNominalDiameters(double aDiameter, bool aFound, int aDN)
        {
            int dn = -1;
            Assert.Equal(aFound, Measurement(ECameraDevices.Argus5).Classify(aDiameter, ref dn));
            Assert.Equal(aDN, dn);
        }
    }
}
