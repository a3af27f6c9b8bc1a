/*
 * Declares computing a scale from a basic value and a wanted value.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IScaleComputer
    {
        double ComputeScale(double aBasicValue, double aWantedValue);
    }
}
