/*
 * Computes the median of a sequence of doubles, using an injected proxy for sorting, counting and
 * indexing. Null input throws, and empty input yields NaN.
 */
namespace MIRAVEL.Common.MathStuff.Computation
{
    using System;
    using System.Collections.Generic;

    using MIRAVEL.Common.Interface.MathStuff.Computation;
    using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;

    public class MedianComputer : ISummaryStatisticsComputer
    {
        private readonly IEnumerableProxy m_EnumerableProxy;

        public MedianComputer(IEnumerableProxy aEnumerableProxy)
        {
            m_EnumerableProxy = aEnumerableProxy;
        }

        public double Compute(IEnumerable<double> aInputValues)
        {
            if (aInputValues == null)
            {
                throw new ArgumentNullException("aInputValues");
            }

            var sortedInput = m_EnumerableProxy.Sort(aInputValues);

            var count = m_EnumerableProxy.Count(sortedInput);

            if (count == 0)
            {
                return double.NaN;
            }

            // An even count averages the two middle sorted values: {1,3,4,9} has count 4, so
            // indexes 1 and 2 give (3+4)/2 = 3.5. An odd count takes index count/2: {2,5,7} gives
            // 5.
            return count%2 == 0
                ? (m_EnumerableProxy.ElementAt(sortedInput, (count / 2) - 1)
                    + m_EnumerableProxy.ElementAt(sortedInput, (count / 2)))
                  / 2
                : m_EnumerableProxy.ElementAt(sortedInput, count / 2);
        }
    }
}
