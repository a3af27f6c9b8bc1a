/*
 * Tests for the geometry helpers, each taken from CommonContainer. They cover the tilt computed
 * from right-triangle sides, conversion between polar coordinates and points, moving a polar
 * coordinate to another origin, and the round trip of a rotated rectangle through its parameters.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using Xunit;

namespace MIRAVEL.Tests.Common
{
    public class GeometryTests
    {
        [Fact]
        public void TiltFollowsTheSignOfTheAltitudeDifference()
        {
            var sides = CommonContainer.Get<IRightTriangleSideFactory>();
            ITiltComputerRightTriangle tilt = CommonContainer.Get<ITiltComputerRightTriangleBuilder>().Create();

            // Two equal catheti give atan(1/1), which is 45 degrees.
            Assert.Equal(45.0, tilt.ComputeTilt(sides.CreateCathetus(1), sides.CreateCathetus(1)).DegValue, 9);
            // A cathetus of -1 against a hypotenuse of 2 gives asin(-1/2), which is -30 degrees;
            // the sign comes from the cathetus.
            Assert.Equal(-30.0, tilt.ComputeTilt(sides.CreateCathetus(-1), sides.CreateHypotenuse(2)).DegValue, 9);
        }

        [Fact]
        public void PolarCoordinatesConvertAndMoveToAnotherOrigin()
        {
            var angles = CommonContainer.Get<IAngleFactory>();
            var polars = CommonContainer.Get<IPolarCoordinateFactory>();
            var points = CommonContainer.Get<IPoint2DFactory>();

            // Radius 2 at 90 degrees gives x = 2·cos 90 = 0 and y = 2·sin 90 = 2.
            IPoint2D point = CommonContainer.Get<IPolarCoordinateHelperBuilder>().Create().ToPoint2D(polars.Create(2, angles.CreateDeg(90)));
            Assert.Equal(0.0, point.X, 9);
            Assert.Equal(2.0, point.Y, 9);

            IPolarCoordinate polar = polars.Create(2, angles.CreateDeg(0));
            // Transform changes the polar coordinate in place. The point (2, 0) seen from (2, 2)
            // lies at (0, -2), which is radius 2 at -90 degrees.
            CommonContainer.Get<IPolarCoordinateTransformerBuilder>().Create(points.Create(2, 2)).Transform(polar);
            Assert.Equal(2.0, polar.Radius, 9);
            Assert.Equal(-90.0, polar.Angle.DegValue, 9);
        }

        [Fact]
        public void RotatedRectangleCornersSurviveTheParameterRoundTrip()
        {
            var points = CommonContainer.Get<IPoint2DFactory>();
            var converter = CommonContainer.Get<IShapeParametersRectangle2DConverter>();

            // The corners form a 6 by 8 rectangle. The first edge is (3.6, 4.8) with length 6, and
            // the second is (-6.4, 4.8) with length 8.
            IShapeParametersRectangle2D parameters = converter.GetParameters(points.Create(2.8, -4.6), points.Create(6.4, 0.2), points.Create(0, 5), points.Create(-3.6, 0.2));
            converter.GetPoints(parameters, out IPoint2D topLeft, out IPoint2D bottomLeft, out IPoint2D bottomRight, out IPoint2D topRight);

            // The normal is the first edge divided by its length: (3.6, 4.8) / 6 = (0.6, 0.8).
            Assert.Equal(0.6, parameters.NormalX, 9);
            Assert.Equal(0.8, parameters.NormalY, 9);
            Assert.Equal(2.8, topLeft.X, 9);
            Assert.Equal(-4.6, topLeft.Y, 9);
            Assert.Equal(6.4, bottomLeft.X, 9);
            Assert.Equal(0.2, bottomLeft.Y, 9);
            Assert.Equal(0.0, bottomRight.X, 9);
            Assert.Equal(5.0, bottomRight.Y, 9);
            Assert.Equal(-3.6, topRight.X, 9);
            Assert.Equal(0.2, topRight.Y, 9);
        }
    }
}
