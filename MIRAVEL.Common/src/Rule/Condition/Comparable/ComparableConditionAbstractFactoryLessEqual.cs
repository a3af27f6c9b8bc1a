/*
 * Implements the abstract comparable-condition factory so that Create always produces a
 * less-or-equal condition. The work is delegated to an IComparableConditionFactory, which is
 * resolved from the container on first use and cached. Callers holding only
 * IComparableConditionAbstractFactory get the less-or-equal behaviour without naming it.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;

namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public class ComparableConditionAbstractFactoryLessEqual :
        IComparableConditionAbstractFactory
    {
        private IComparableConditionFactory m_ComparableConditionFactory;

        public ICondition<T> Create<T>(T aCompareObject) where T : System.IComparable
        {
            return ComparableConditionFactory.CreateLessEqual(aCompareObject);
        }

        /// <summary>
        /// Resolved on the first Create and reused afterwards.
        /// </summary>
        private IComparableConditionFactory ComparableConditionFactory
        {
            get
            {
                if (m_ComparableConditionFactory == null)
                {
                    m_ComparableConditionFactory = ContainerProvider.Container.GetInstance<IComparableConditionFactory>();
                }
                return m_ComparableConditionFactory;
            }
        }
    }
}
