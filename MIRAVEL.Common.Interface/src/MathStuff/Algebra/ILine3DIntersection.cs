/*
 * Declares intersecting with an ILine3D, returning a bool plus the point through an out parameter.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface ILine3DIntersection
    {
        bool GetIntersection(ILine3D aLine, out IPoint3D aIntersection);
    }
}
