/*
 * Hands out both summary statistics computers behind one interface: a new mean computer on each
 * call, or a new median computer bound to the given enumerable proxy.
 */
namespace MIRAVEL.Common.MathStuff.Computation
{
    using MIRAVEL.Common.Interface.MathStuff.Computation;
    using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;

    public class SummaryStatisticsComputerFactory : ISummaryStatisticsComputerFactory 
    {
        public ISummaryStatisticsComputer CreateMeanComputer()
        {
            return new MeanComputer();
        }

        public ISummaryStatisticsComputer CreateMedianComputer(IEnumerableProxy aEnumerableProxy)
        {
            return new MedianComputer(aEnumerableProxy);
        }
    }
}
