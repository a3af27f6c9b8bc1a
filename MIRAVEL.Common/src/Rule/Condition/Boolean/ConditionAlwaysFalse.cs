/*
 * A condition that returns false for every input, made by fixing ConditionConst to false.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Boolean
{
    public class ConditionAlwaysFalse<T>
        : ConditionConst<T>
    {
        public ConditionAlwaysFalse()
            :   base(false)
        {
        }
    }
}
