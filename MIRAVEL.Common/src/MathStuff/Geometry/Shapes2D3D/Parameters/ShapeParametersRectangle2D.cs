/*
 * Non-null rectangle parameters: a normal given by its X and Y components plus four edge distances
 * (top, right, bottom, left), passed to the base with IsNull false.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersRectangle2D : ShapeParametersRectangle2DBase
    {

        public ShapeParametersRectangle2D(double aNormalX, double aNormalY, double aDistanceTop, double aDistanceRight, double aDistanceBottom, double aDistanceLeft) : base(false, aNormalX, aNormalY, aDistanceTop, aDistanceRight, aDistanceBottom, aDistanceLeft) { }

    }
}
