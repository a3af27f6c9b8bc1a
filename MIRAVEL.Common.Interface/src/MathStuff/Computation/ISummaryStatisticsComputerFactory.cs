/*
 * Creates mean or median computers; only the median variant needs an enumerable proxy.
 */
using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Computation
{
    public interface ISummaryStatisticsComputerFactory
    {
        ISummaryStatisticsComputer CreateMeanComputer();
        ISummaryStatisticsComputer CreateMedianComputer(IEnumerableProxy aEnumerableProxy);
    }
}
