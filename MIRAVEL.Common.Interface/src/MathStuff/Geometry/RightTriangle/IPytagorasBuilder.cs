/*
 * Creates an IPytagoras without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IPytagorasBuilder
    {
        IPytagoras Create();
    }
}
