/*
 * Creates an AngleAverageComputer from the three parts passed in, storing them without null
 * checks; AngleAverageComputerBuilder supplies a radian normalizer, a mean computer and its
 * injected angle factory.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class AngleAverageComputerFactory : IAngleAverageComputerFactory
    {
        public IAngleAverageComputer Create(IAngleValueNormalizer aAngleValueNormalizer, 
                                            ISummaryStatisticsComputer aMeanComputer,
                                            MIRAVEL.Common.Interface.MathStuff.IAngleFactory aAngleFactory)
        {
            return new AngleAverageComputer(aAngleValueNormalizer, aMeanComputer, aAngleFactory);
        }
    }
}
