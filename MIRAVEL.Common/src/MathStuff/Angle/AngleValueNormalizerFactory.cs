/*
 * Supplies a new RadValueNormalizer, which maps radian values into [-π, π), on each call.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class AngleValueNormalizerFactory : IAngleValueNormalizerFactory
    {
        public IAngleValueNormalizer CreateRadValueNormalizer()
        {
            return new RadValueNormalizer();
        }
    }
}
