/*
 * Maps a radian value into [-π, π) by shifting it by whole turns of 2π.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class RadValueNormalizer : IAngleValueNormalizer
    {
        private const double RANGE_SIZE = System.Math.PI * 2.0;
        private const double RANGE_MIN = -System.Math.PI;
        private const double RANGE_MAX = System.Math.PI;

        public double Normalize(double aAngleValue)
        {
            // π itself is shifted to -π and 3π/2 becomes -π/2; NaN fails both comparisons and
            // comes back unchanged.
            while (aAngleValue >= RANGE_MAX)
            {
                aAngleValue -= RANGE_SIZE;
            }
            while (aAngleValue < RANGE_MIN)
            {
                aAngleValue += RANGE_SIZE;
            }
            return aAngleValue;
        }
    }
}
