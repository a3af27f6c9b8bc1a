/*
 * A single-command rule whose condition is the true condition from the container's
 * IBooleanConditionFactory.
 */
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Common
{
    public class SimpleAlwaysExecuteRule<T>: SimpleRuleBase<T>
    {
        public SimpleAlwaysExecuteRule(ICommandParam<T> aCommand) :
            base(aCommand)
        {

        }

        protected override ICondition<T> CreateCondition()
        {
            // Called lazily on first execution, so the container must be ready by then, not at
            // construction.
            return ContainerProvider.Container.GetInstance<IBooleanConditionFactory>().CreateTrue<T>();
        }
    }
}
