/*
 * Builds length adders from container-injected parts: a factory, one distance accumulator and a 3D
 * point factory are injected once and passed to every adder that Create returns.
 */
namespace MIRAVEL.Common.MathStuff.Computation
{
    using Unity;

    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Computation;

    public class LengthAdderBuilder : ILengthAdderBuilder
    {
        private readonly ILengthAdderFactory m_LenghtAdderFactory;

        private readonly IDistanceAccumulator m_DistanceAccumulator;

        private readonly IPoint3DDoubleFactory m_Point3DFactory;

        public LengthAdderBuilder(
            [Dependency] ILengthAdderFactory aLenghtAdderFactory,
            [Dependency] IDistanceAccumulator aDistanceAccumulator,
            [Dependency] IPoint3DDoubleFactory aPoint3DFactory)
        {
            m_LenghtAdderFactory = aLenghtAdderFactory;
            m_DistanceAccumulator = aDistanceAccumulator;
            m_Point3DFactory = aPoint3DFactory;
        }

        public ILengthAdder Create()
        {
            // Each call passes the same injected accumulator instance rather than a new one.
            return m_LenghtAdderFactory.Create(m_DistanceAccumulator, m_Point3DFactory);
        }
    }
}
