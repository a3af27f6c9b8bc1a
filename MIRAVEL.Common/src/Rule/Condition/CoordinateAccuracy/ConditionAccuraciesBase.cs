/*
 * Shared base for accuracy conditions. It supplies an IAccuracyComparer that is resolved from the
 * container on first access and then cached. Each derived condition instance performs its own
 * lookup once.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
    public class ConditionAccuraciesBase
    {
        #region Member

        private IAccuracyComparer m_AccuracyComparer;

        #endregion

        #region Properties

        protected IAccuracyComparer AccuracyComparer
        {
            get
            {
                if (m_AccuracyComparer == null)
                {
                    m_AccuracyComparer = ContainerProvider.Container.GetInstance<IAccuracyComparer>();
                }

                return m_AccuracyComparer;
            }
        }

        #endregion
    }
}
