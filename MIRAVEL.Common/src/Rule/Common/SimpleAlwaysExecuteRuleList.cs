/*
 * A rule that runs its list of commands, in order, on each execution, using the factory's true
 * condition.
 */
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Common
{
    public class SimpleAlwaysExecuteRuleList<T> : SimpleRuleListBase<T>
    {
        public SimpleAlwaysExecuteRuleList(params ICommandParam<T>[] aCommands) :
            base(aCommands)
        {

        }

        protected override ICondition<T> CreateCondition()
        {
            // Resolved from the container only on first execution and then cached by the base
            // class.
            return ContainerProvider.Container.GetInstance<IBooleanConditionFactory>().CreateTrue<T>();
        }
    }
}
