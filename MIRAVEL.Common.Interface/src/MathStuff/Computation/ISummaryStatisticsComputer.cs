/*
 * Reduces a sequence of doubles to one summary value.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Computation
{
    public interface ISummaryStatisticsComputer
    {
        double Compute(IEnumerable<double> aInputValues);
    }
}
