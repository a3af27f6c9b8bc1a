/*
 * Two-argument condition that is true when the first delegate accepts the first argument or the
 * second delegate accepts the second.
 */
using System;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition
{
    public class SimpleOrCondition<T0, T1> : SimpleConditionBase<T0, T1>
    {
        public SimpleOrCondition (Func<T0, bool> aFirstParamCheckFunc, Func<T1, bool> aSecondParamCheckFunc)
            : base(aFirstParamCheckFunc, aSecondParamCheckFunc)
        {
        }

        /// <summary>
        /// || short-circuits: once the first delegate returns true, the second is never called.
        /// </summary>
        public override bool Check(T0 aParam0, T1 aParam1)
        {
            return this.m_FirstParamCheckFunc(aParam0) || this.m_SecondParamCheckFunc(aParam1);
        }
    }
}
