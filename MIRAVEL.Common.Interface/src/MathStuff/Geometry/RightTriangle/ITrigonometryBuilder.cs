/*
 * Creates trigonometry without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface ITrigonometryBuilder
    {
        ITrigonometry Create();
    }
}
