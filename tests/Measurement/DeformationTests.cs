/*
 * Checks the ellipse fit and the deformation results, which go through a native library that the
 * static constructor loads. The test points come from Ellipse, which samples a rotated ellipse
 * with known centre, radii and angle, and the fit must give those values back to six decimals. The
 * last test feeds single laser points through the measurement interface and checks both the
 * minimum point count and the results for a round profile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MIRAVEL.Common.Interface;
using MIRAVEL.Measurement;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Measurement.Interface.MathStuff;
using MIRAVEL.Measurement.MathStuff;
using Xunit;

namespace MIRAVEL.Tests.Measurement
{
    public class DeformationTests
    {
        /// <summary>
        /// dlopen is imported only to load the native library before its first use.
        /// </summary>
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string aFile, int aMode);

        // xunit runs the tests from shadow copies, beside which Mono does not look for the native library:
        // load it from the output folder first (RTLD_NOW | RTLD_GLOBAL), DllImport then finds it by its soname
        static DeformationTests() => dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libMiravelDeformationLib.so"), 0x102);

        /// <summary>
        /// Point i lies at parameter t = 2πi/n + 0.3 on an ellipse with radii aRx and aRy, rotated
        /// by aThetaDeg about (aCx, aCy); n = 5, for example, gives steps of 72°.
        /// </summary>
        private static List<(double X, double Y)> Ellipse(int aCount, double aCx, double aCy, double aRx, double aRy, double aThetaDeg)
        {
            double th = aThetaDeg * Math.PI / 180;
            return Enumerable.Range(0, aCount).Select(i => 2 * Math.PI * i / aCount + 0.3)
                .Select(t => (aCx + aRx * Math.Cos(t) * Math.Cos(th) - aRy * Math.Sin(t) * Math.Sin(th), aCy + aRx * Math.Cos(t) * Math.Sin(th) + aRy * Math.Sin(t) * Math.Cos(th))).ToList();
        }

        private static IList<IPoint2D> Points(IEnumerable<(double X, double Y)> aPoints) => aPoints.Select(p => (IPoint2D)new Point2D(p.X, p.Y)).ToList<IPoint2D>();

        [Theory]
        [InlineData(5, 30)]
        [InlineData(8, -60)]
        public void EllipseFitThroughNativeLibrary(int aCount, double aTheta)
        {
            // Five points are the fewest the fit accepts; eight points give more than the fit
            // needs.
            var fit = new EllipseComputer().Compute(Points(Ellipse(aCount, 10, -5, 110, 90, aTheta)));
            // Rounding to six decimals absorbs floating-point error in the native fit.
            Assert.Equal((10, -5, 110, 90, aTheta), (Math.Round(fit.Center.X, 6), Math.Round(fit.Center.Y, 6), Math.Round(fit.Rx, 6), Math.Round(fit.Ry, 6), Math.Round(fit.Angle, 6)));
        }

        [Fact]
        public void TooFewOrCollinearPointsGiveNoEllipse()
        {
            var computer = new EllipseComputer();
            Assert.Equal(5, computer.MinNumPoints);
            // Four points are below MinNumPoints, so the fit throws.
            Assert.ThrowsAny<ApplicationException>(() => computer.Compute(Points(Ellipse(4, 0, 0, 110, 90, 0))));
            // Six points on the line y = 2x + 1 fit no ellipse, so the fit throws.
            Assert.ThrowsAny<ApplicationException>(() => computer.Compute(Points(Enumerable.Range(0, 6).Select(i => (i * 1.0, 2.0 * i + 1)))));
        }

        [Fact]
        public void DeformationAndCrossSectionOfAnEllipticProfile()
        {
            // radii 110 and 90: mean 100, the larger one 10 % and 10 mm above it, cross-section 1 - 110*90/100² = 1 % smaller
            var points = Ellipse(8, 5, -3, 110, 90, 30).Select(p => new MeasuringPoint { x = p.X, y = p.Y }).ToList();
            double pct = 0, mm = 0, area = 0, min = 0, max = 0, avg = 0;
            // The three constructor values are the same ones passed to SetCameraParams in the next
            // test.
            Assert.True(new ComputeLaserMeasurementArgus5(167, 224, 304).ComputeDeformation(points, ref pct, ref mm, ref area, ref min, ref max, ref avg));
            // min 180 and max 220 are the diameters 2 * 90 and 2 * 110, with 200 as their mean.
            Assert.Equal(new[] { 10.0, 10, 1, 180, 220, 200 }, new[] { pct, mm, area, min, max, avg }.Select(v => Math.Round(v, 6)));
        }

        [Fact]
        public void RoundPipeFromFiveLaserPoints()
        {
            // used as the view model does: the "MeasurementDeformationLaser" object through its interface IMeasurementDeformationLaserIntern
            var m = (IMeasurementDeformationLaserIntern)new MeasurementDeformationLaser();
            // Argus5 with the same three values as the constructor in the test above.
            m.SetCameraParams(ECameraDevices.Argus5, 167, 224, 304);
            double pct = 0, mm = 0, area = 0, min = 0, max = 0, avg = 0;
            // Four points 72° apart in rotation, all with the same second argument 60.
            foreach (var rot in new[] { -144.0, -72, 0, 72 })
                m.SetMeasuringPoint(rot, 60);
            Assert.False(m.ComputeDeformation(ref pct, ref mm, ref area, ref min, ref max, ref avg));    // four points are too few for the fit

            m.SetMeasuringPoint(144, 60);
            // After five points the next index has wrapped back to 0.
            Assert.Equal(0, m.GetNextMeasPointIdx());
            Assert.True(m.ComputeDeformation(ref pct, ref mm, ref area, ref min, ref max, ref avg));
            // A round profile: no deformation and no change in cross-section, with min, max and
            // mean all 582.629; adding 0.0 turns a rounded -0 into 0.
            Assert.Equal(new[] { 0.0, 0, 0, 582.629, 582.629, 582.629 }, new[] { pct, mm, area, min, max, avg }.Select(v => Math.Round(v, 3) + 0.0));
        }
    }
}
