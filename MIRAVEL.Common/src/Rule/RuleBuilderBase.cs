/*
 * Gives builder subclasses a common rule factory that is resolved from ContainerProvider.Container
 * on first use and then cached per instance.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule;

namespace MIRAVEL.Common.Rule
{
    public abstract class RuleBuilderBase
    {
        private ICommonRuleFactory m_commonRuleFactory;
        protected ICommonRuleFactory CommonRuleFactory
        {
            get
            {
                return m_commonRuleFactory ?? (m_commonRuleFactory = ContainerProvider.Container.GetInstance<ICommonRuleFactory>());
            }
        }
    }
}
