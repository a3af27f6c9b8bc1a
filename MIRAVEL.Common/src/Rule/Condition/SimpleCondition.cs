/*
 * Adapts a delegate to ICondition<T>. Check returns whatever the delegate returns for the
 * argument, so the delegate runs on every check.
 */
using System;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition
{
    public class SimpleCondition<T> : ICondition<T>
    {
        private readonly Func<T, bool> m_checkFunc;
        public SimpleCondition(Func<T, bool> aCheckFunc)
        {
            this.m_checkFunc = aCheckFunc;
        }
        public bool Check(T x)
        {
            return this.m_checkFunc(x);
        }
    }
}
