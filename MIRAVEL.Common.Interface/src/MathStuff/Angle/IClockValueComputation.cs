/*
 * Computes a mean clock value between two hour values.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IClockValueComputation
    {
        double GetMeanClockValue(double aHourValueFrom, double aHourValueTo);
    }
}
