/*
 * Tests a position accuracy against a base accuracy fixed at construction. Check returns the
 * comparer's BiggerEqual for the input and the base. The input therefore passes when the comparer
 * ranks it at or above the base.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
    public class ConditionAccuracyPositionLessEqual : ConditionAccuraciesBase, ICondition<EAccuracyPosition>
    {
        #region Member

        private EAccuracyPosition m_BaseAccuracy;

        #endregion

        #region Constructor

        public ConditionAccuracyPositionLessEqual(EAccuracyPosition aBaseAccuracy)
        {
            m_BaseAccuracy = aBaseAccuracy;
        }

        #endregion

        #region ICondition Member

        public bool Check(EAccuracyPosition x)
        {
            return AccuracyComparer.BiggerEqual(x, m_BaseAccuracy);
        }

        #endregion
    }
}
