/*
 * Turns 2D shape parameters into a constructed ovoid shape, choosing the class by ShapeType.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public interface IShapeBuilder2
    {
        IShapeConstructed Create(IShapeParametersConstructed2D aShapeParameters);
    }

    /// <summary>
    /// </summary>
    public class ShapeBuilder2 : IShapeBuilder2
    {
        public IShapeConstructed Create(IShapeParametersConstructed2D aShapeParameters)
        {
            IShapeConstructed result;

            // Only Radius reaches the new shape; these stay null, so the center and angle the
            // shape holds are null.
            MathStuff.Algebra.Point2D.IPoint2D pos = null;
            IAngle angle = null;

            switch (aShapeParameters.ShapeType)
            {
                case EShapeType.Ovoid2D:
                    {
                        // With Radius 3, this shape reports height 2 (ratio 2/3) and area 4.594 ×
                        // 9 ≈ 41.35. The extended variant gives height 4 and area ≈ 49.43.
                        result = new ShapeConstructedOvoid2D(pos, aShapeParameters.Radius, angle);
                        break;
                    }
                case EShapeType.Ovoid2DExtended:
                    {
                        result = new ShapeConstructedOvoid2DExtended(pos, aShapeParameters.Radius, angle);
                        break;
                    }
                // Any other shape type returns null.
                default:
                    {
                        result = null;
                        break;
                    }
            }
            return result;
        }
    }
}
