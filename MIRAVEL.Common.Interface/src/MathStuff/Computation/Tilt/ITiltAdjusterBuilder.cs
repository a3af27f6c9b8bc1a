/*
 * Creates a tilt adjuster without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltAdjusterBuilder
    {
        ITiltAdjuster Create();
    }
}
