/*
 * Creates 2D vectors from components, from another vector, or as a null vector.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D
{
    public interface IVector2DFactory
    {
        IVector2D Create(double aX, double aY);
        IVector2D Create(IVector2D aVector);
        IVector2D CreateNull();
    }
}
