/*
 * A null rectangle with every normal and distance value set to NaN, so the inherited ToArray
 * returns six NaN values.
 */
namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    /// <summary>
    /// Null implementation of <see cref="IShapeParametersRectangle2D"/>
    /// </summary>
    public class ShapeParametersRectangle2DNull : ShapeParametersRectangle2DBase
    {
        public ShapeParametersRectangle2DNull()
            : base(true, double.NaN, double.NaN, double.NaN,
                double.NaN, double.NaN, double.NaN)
        {
        }
    }
}
