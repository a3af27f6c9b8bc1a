/*
 * Creates a new TiltAdjuster around the given angle computation on each call, without checking it.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using MIRAVEL.Common.Interface.MathStuff.Angle;
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

    public class TiltAdjusterFactory : ITiltAdjusterFactory
    {
        public ITiltAdjuster Create(IAngleComputation aAngleComputation)
        {
            return new TiltAdjuster(aAngleComputation);
        }
    }
}
