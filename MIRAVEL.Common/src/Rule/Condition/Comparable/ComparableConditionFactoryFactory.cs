/*
 * Provides the abstract comparable-condition factory. Its one method returns a new factory whose
 * Create always builds less-or-equal conditions.
 */
using MIRAVEL.Common.Rule.Condition.Comparable;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;

namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public class ComparableConditionFactoryFactory :
        IComparableConditionFactoryFactory
    {
        public IComparableConditionAbstractFactory CreateLessEqual()
        {
            return new ComparableConditionAbstractFactoryLessEqual();
        }
    }
}
