/*
 * Creates vectors, copies them and supplies the null vector, which Vector2DArithmeticHelper
 * returns when a subtraction has invalid input.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra.Vector2D
{
    public class Vector2DFactory : IVector2DFactory
    {
        public IVector2D Create(double aX, double aY)
        {
            return new Vector2D(aX, aY);
        }

        public IVector2D Create(IVector2D aVector)
        {
            // A null argument yields null, not the null object from CreateNull.
            if (aVector == null) return null;
            return new Vector2D(aVector.X, aVector.Y);
        }

        public IVector2D CreateNull()
        {
            // Returns NullObject<IVector2D, Vector2DNull>.Instance; its IsNull is true and X and Y
            // read as NaN.
            return NullObject<IVector2D, Vector2DNull>.Instance;
        }
    }
}
