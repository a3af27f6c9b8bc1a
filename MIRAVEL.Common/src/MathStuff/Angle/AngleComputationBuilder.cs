/*
 * Builds an angle computation by passing the container-injected angle factory and math proxy to
 * the computation factory, so every computation it creates shares those two instances.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class AngleComputationBuilder : IAngleComputationBuilder
    {
        private readonly IAngleComputationFactory m_AngleComputationFactory;
        private readonly IAngleFactory m_AngleFactory;
        private readonly IMath m_MathProxy;

        /// <summary>
        /// The Unity Dependency attributes mark each parameter for the container to resolve when it
        /// constructs the builder.
        /// </summary>
        public AngleComputationBuilder([Unity.Dependency] IAngleComputationFactory aAngleComputationFactory, [Unity.Dependency] IAngleFactory aAngleFactory, [Unity.Dependency] IMath aMathProxy)
        {
            m_AngleComputationFactory = aAngleComputationFactory;
            m_AngleFactory = aAngleFactory;
            m_MathProxy = aMathProxy;
        }

        public IAngleComputation Create()
        {
            return m_AngleComputationFactory.Create(m_AngleFactory, m_MathProxy);
        }
    }
}
