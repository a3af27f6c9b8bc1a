/*
 * Declares measuring the distance from the implementing object to an ILine3D.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface ILine3DDistance
    {
        double Distance(ILine3D aLine);
    }
}
