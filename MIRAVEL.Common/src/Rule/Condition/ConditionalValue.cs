/*
 * Picks one of two caller-supplied values by testing a single stored condition against an
 * argument. The condition is checked again on every call, and nothing is cached.
 */
using System;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition
{
    public class ConditionalValue<TCondition> : IConditionalValue<TCondition>
    {
        private readonly ICondition<TCondition> m_Condition;

        public ConditionalValue(ICondition<TCondition> aCondition)
        {
            this.m_Condition = aCondition;
        }

        /// <summary>
        /// The caller evaluates both candidate values before the condition runs, so only the choice
        /// between them depends on the condition.
        /// </summary>
        public TValue GetValue<TValue>(TCondition aConditionArg, TValue aValueIfConditionTrue, TValue aValueIfConditionFalse)
        {
            if (this.m_Condition.Check(aConditionArg) == true)
            {
                return aValueIfConditionTrue;
            }

            return aValueIfConditionFalse;
        }

        /// <summary>
        /// The same choice for nullable structs, so null can be returned for either branch.
        /// </summary>
        public Nullable<TValue> GetValue<TValue>(TCondition aConditionArg, Nullable<TValue> aValueIfConditionTrue, Nullable<TValue> aValueIfConsitionFalse)
            where TValue : struct
        {
            if (this.m_Condition.Check(aConditionArg) == true)
            {
                return aValueIfConditionTrue;
            }
            else
            {
                return aValueIfConsitionFalse;
            }
        }
    }
}
