/*
 * Builds a tilt adjuster on top of an angle computation.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltAdjusterFactory
    {
        ITiltAdjuster Create(IAngleComputation aAngleComputation);
    }
}
