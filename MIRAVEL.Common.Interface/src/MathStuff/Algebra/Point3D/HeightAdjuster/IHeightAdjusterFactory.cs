/*
 * Creates the two height adjuster variants, one of them for unwrapped points, behind a common
 * IHeightAdjuster.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public interface IHeightAdjusterFactory
    {
        IHeightAdjuster CreateInterpolatedAndUnknownHeightsAdjuster();
        IHeightAdjuster CreateInterpolatedAndUnknownUnwrappedPointsHeightAdjuster();
    }
}
