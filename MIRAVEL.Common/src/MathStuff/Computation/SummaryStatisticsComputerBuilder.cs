/*
 * Creates summary statistics computers by delegating to an injected factory; only the median
 * computer is handed the injected enumerable proxy, while the mean computer receives no dependency
 * from this builder.
 */
namespace MIRAVEL.Common.MathStuff.Computation
{
    using Unity;

    using MIRAVEL.Common.Interface.MathStuff.Computation;
    using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;

    public class SummaryStatisticsComputerBuilder : ISummaryStatisticsComputerBuilder
    {
        private readonly ISummaryStatisticsComputerFactory m_StatisticsComputerFactory;

        private readonly IEnumerableProxy m_EnumerableProxy;

        public SummaryStatisticsComputerBuilder(  
            [Dependency] ISummaryStatisticsComputerFactory aStatisticsComputerFactory,
            [Dependency] IEnumerableProxy aEnumerableProxy)
        {
            m_StatisticsComputerFactory = aStatisticsComputerFactory;
            m_EnumerableProxy = aEnumerableProxy;
        }

        public ISummaryStatisticsComputer CreateMeanComputer()
        {
            return m_StatisticsComputerFactory.CreateMeanComputer();
        }

        public ISummaryStatisticsComputer CreateMedianComputer()
        {
            // Every median computer created by this builder receives the same proxy instance
            // stored at construction.
            return m_StatisticsComputerFactory.CreateMedianComputer(m_EnumerableProxy);
        }
    }
}
