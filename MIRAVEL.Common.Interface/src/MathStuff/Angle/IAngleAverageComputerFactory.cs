/*
 * Builds an angle averager from a value normalizer, a summary statistics computer used as the
 * mean, and an angle factory.
 */
using MIRAVEL.Common.Interface.MathStuff.Computation;

namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IAngleAverageComputerFactory
    {
        IAngleAverageComputer Create(IAngleValueNormalizer aAngleValueNormalizer, ISummaryStatisticsComputer aMeanComputer, IAngleFactory aAngleFactory);
    }
}
