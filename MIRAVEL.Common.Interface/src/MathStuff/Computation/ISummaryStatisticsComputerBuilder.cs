/*
 * Creates summary statistics computers for the mean or the median.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation
{
    public interface ISummaryStatisticsComputerBuilder
    {
        ISummaryStatisticsComputer CreateMeanComputer();
        ISummaryStatisticsComputer CreateMedianComputer();
    }
}
