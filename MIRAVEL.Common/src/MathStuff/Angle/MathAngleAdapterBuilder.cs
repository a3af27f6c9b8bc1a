/*
 * Assembles a math angle adapter from container-injected parts. Each Create calls
 * CreateIsRealNumber on the condition builder and passes the result, with the shared math proxy
 * and angle factory, to the adapter factory.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition.Double;
using Unity;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class MathAngleAdapterBuilder : IMathAngleAdapterBuilder
    {
        private readonly IMathAngleAdapterFactory m_MathAngleAdapterFactory;
        private readonly IMath m_MathProxy;
        private readonly IAngleFactory m_AngleFactory;
        private readonly IConditionDoubleBuilder m_ConditionDoubleBuilder;

        /// <summary>
        /// The Dependency attribute from the imported Unity namespace marks each constructor
        /// parameter for the container to resolve.
        /// </summary>
        public MathAngleAdapterBuilder([Dependency] IMathAngleAdapterFactory aMathAngleAdapterFactory, [Dependency] IMath aMathProxy, [Dependency] IAngleFactory aAngleFactory, [Dependency] IConditionDoubleBuilder aConditionDoubleBuilder)
        {
            m_MathAngleAdapterFactory = aMathAngleAdapterFactory;
            m_MathProxy = aMathProxy;
            m_AngleFactory = aAngleFactory;
            m_ConditionDoubleBuilder = aConditionDoubleBuilder;
        }

        public IMathAngleAdapter Create()
        {
            return m_MathAngleAdapterFactory.Create(m_MathProxy, m_AngleFactory, m_ConditionDoubleBuilder.CreateIsRealNumber());
        }
    }
}
