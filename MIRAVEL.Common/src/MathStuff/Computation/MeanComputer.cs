/*
 * Computes the arithmetic mean of a sequence of doubles while skipping NaN entries. A null
 * sequence throws, and an empty or all-NaN sequence yields NaN.
 */
namespace MIRAVEL.Common.MathStuff.Computation
{
    using System;
    using System.Collections.Generic;

    using MIRAVEL.Common.Interface.MathStuff.Computation;

    public class MeanComputer : ISummaryStatisticsComputer
    {
        public double Compute(IEnumerable<double> aInputValues)
        {
            if (aInputValues == null)
            {
                throw new ArgumentNullException("aInputValues");
            }

            int count = 0;
            double sum = 0d;

            foreach (double value in aInputValues)
            {
                // Only NaN is skipped; infinities are summed. Example: {1, NaN, 5} sums to 6 over
                // a count of 2, giving a mean of 3.
                if (double.IsNaN(value))
                {
                    continue;
                }

                sum += value;
                ++count;
            }

            if (count > 0)
            {
                return sum / (double)count;
            }
            else
            {
                return double.NaN;
            }
        }
    }
}
