/*
 * Base for rule factories over a context type. It resolves the command factory and the common rule
 * factory from the container on first use and caches both per instance. Rule creation is forwarded
 * to the common factory.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface.Command;

namespace MIRAVEL.Common.Rule
{
    public abstract class RuleFactoryBase<TIContext, TICommandFactory>
        where TICommandFactory : class
    {
        private ICommonRuleFactory m_commonRuleFactory;
        private TICommandFactory m_commandFactory;
        public TICommandFactory CommandFactory
        {
            get { return m_commandFactory ?? (m_commandFactory = ContainerProvider.Container.GetInstance<TICommandFactory>()); }
        }

        protected ICommonRuleFactory CommonRuleFactory
        {
            get
            {
                return m_commonRuleFactory ?? (m_commonRuleFactory = Interface.Container.ContainerProvider.Container.GetInstance<ICommonRuleFactory>());
            }
        }

        protected IRule<TIContext> CreateSimpleAlwaysExecuteRule(ICommandParam<TIContext> aCommand)
        {
            return CommonRuleFactory.CreateSimpleAlwaysExecuteRule<TIContext>(aCommand);
        }

        /// <summary>
        /// Wraps a rule written for a base context so that it can serve where a rule over the
        /// derived context T is required.
        /// </summary>
        protected IRule<T> CreateRuleAdapter<T, TBaseContext>(IRule<TBaseContext> updateCursorPreviewRule)
            where T : TBaseContext
        {
            return CommonRuleFactory.CreateRuleAdapter<T, TBaseContext>(updateCursorPreviewRule);
        }
    }
}
