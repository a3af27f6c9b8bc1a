/*
 * Returns true when an ICanBeNull value reports IsNull as false. A null reference is not treated
 * as a null-flagged value and throws ArgumentNullException.
 */
using System;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Rule.Condition.CanBeNull
{
    public class ConditionIsNotNull<T> : ICondition<T> where T : ICanBeNull
    {
        #region ICondition Member

        public bool Check(T x)
        {
            // For a value-type T this comparison is always false, so only reference types can
            // reach the throw.
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }

            return x.IsNull == false;
        }

        #endregion
    }
}
