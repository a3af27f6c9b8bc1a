/*
 * Converts a distance to whole pixels by scaling with the meter-to-pixel factor and rounding up;
 * for example, 0.25 m at factor 10 gives 2.5, which becomes 3.
 */
namespace MIRAVEL.Common.MathStuff.Computation
{
    using System;

    using MIRAVEL.Common.Interface.MathStuff.Computation;

    public class DistanceToPixelConverter : IDistanceToPixelConverter
    {
        public int DistanceToPixelCeil(double aDistance, double aMeterToPixelFactor)
        {
            return Convert.ToInt32(Math.Ceiling(aDistance * aMeterToPixelFactor));
        }
    }
}
