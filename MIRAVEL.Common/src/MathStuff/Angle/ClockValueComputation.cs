/*
 * Finds the midpoint of an hour span on a 12-hour dial, measured forward from the start hour.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class ClockValueComputation : IClockValueComputation
    {
        public double GetMeanClockValue(double aHourValueFrom, double aHourValueTo)
        {
            // Rejecting infinities also keeps the loops below from running forever, since negative
            // infinity plus 12 stays negative infinity.
            if (!IsValidValue(aHourValueFrom) || !IsValidValue(aHourValueTo))
            {
                return double.NaN;
            }

            while (aHourValueFrom < 0.0)
            {
                aHourValueFrom += 12.0;
            }
            while (aHourValueTo < 0.0)
            {
                aHourValueTo += 12.0;
            }
            aHourValueFrom %= 12.0;
            aHourValueTo %= 12.0;
            // Wraps the end past 12 so the span runs forward: from 11 to 1 becomes 11 to 13, whose
            // midpoint 12 is returned as 0.
            if (aHourValueTo < aHourValueFrom) aHourValueTo += 12.0;
            return (aHourValueFrom + (aHourValueTo - aHourValueFrom) / 2.0) % 12.0;
        }

        private bool IsValidValue(double aValue)
        {
            return !double.IsNaN(aValue) && !double.IsNegativeInfinity(aValue) && !double.IsPositiveInfinity(aValue);
        }
    }
}
