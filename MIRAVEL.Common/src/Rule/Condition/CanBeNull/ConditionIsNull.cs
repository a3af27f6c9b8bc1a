/*
 * Returns an ICanBeNull value's IsNull flag. A null reference does not count as true here and
 * throws ArgumentNullException instead.
 */
using System;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Rule.Condition.CanBeNull
{
    public class ConditionIsNull<T> : ICondition<T> where T : ICanBeNull
    {
        #region ICondition Member

        public bool Check(T x)
        {
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }

            return x.IsNull;
        }

        #endregion
    }
}
