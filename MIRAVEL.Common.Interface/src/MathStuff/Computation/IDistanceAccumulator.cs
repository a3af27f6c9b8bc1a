/*
 * Accumulates distance over positions given in 2D or 3D and can be reset, so it keeps state
 * between calls.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Computation
{
    public interface IDistanceAccumulator
    {
        double AccumulateDistance(IPoint3D aPosition);
        double AccumulateDistance(IPoint2D aPosition);
        void Reset();
    }
}
