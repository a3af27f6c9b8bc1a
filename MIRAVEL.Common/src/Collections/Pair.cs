/*
 * Mutable generic pair whose two values are set by the constructor and can be changed later
 * through public setters.
 */
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class Pair<TA, TB> : IPair<TA, TB>
    {
        #region IPair Members

        public TA Value0 { get; set; }

        public TB Value1 { get; set; }

        public Pair(TA aValue0, TB aValue1)
        {
            Value0 = aValue0;
            Value1 = aValue1;
        }

        #endregion
    }
}
