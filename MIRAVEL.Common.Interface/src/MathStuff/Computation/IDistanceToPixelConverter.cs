/*
 * Converts a distance into whole pixels using a meter-to-pixel factor.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation
{
    public interface IDistanceToPixelConverter
    {
        int DistanceToPixelCeil(double aDistance, double aMeterToPixelFactor);
    }
}
