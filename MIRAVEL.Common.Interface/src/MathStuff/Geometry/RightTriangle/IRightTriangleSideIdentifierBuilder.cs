/*
 * Creates a side identifier without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleSideIdentifierBuilder
    {
        IRightTriangleSideIdentifier Create();
    }
}
