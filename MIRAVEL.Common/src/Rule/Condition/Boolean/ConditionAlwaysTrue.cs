/*
 * A condition that returns true for every input, made by fixing ConditionConst to true.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Boolean
{
    public class ConditionAlwaysTrue<T>
        : ConditionConst<T>
    {
        public ConditionAlwaysTrue()
            :   base(true)
        {
        }
    }
}
