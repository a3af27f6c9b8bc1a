/*
 * Declares three levels of factories for IComparable conditions. IComparableConditionFactory
 * creates a condition per comparison kind against a fixed compare object.
 * IComparableConditionAbstractFactory has the comparison kind already chosen and takes only the
 * compare object. IComparableConditionFactoryFactory hands out such an abstract factory, and the
 * only kind it declares is less-or-equal.
 */
using System;

namespace MIRAVEL.Common.Interface.Rule.Condition.Comparable
{
    //method-order: SortBy, SortAlphabetically
    public interface IComparableConditionAbstractFactory
    {
        /// <summary>
        /// The comparison kind is fixed when this factory is obtained, so callers supply only the
        /// value to compare against.
        /// </summary>
        ICondition<T> Create<T>(T aCompareObject)
            where T : IComparable;
    }

    //method-order: SortBy, SortAlphabetically
    public interface IComparableConditionFactory
    {
        ICondition<T> CreateEqual<T>(T aCompareObject)
            where T : IComparable;

        ICondition<T> CreateLess<T>(T aCompareObject)
            where T : IComparable;

        ICondition<T> CreateLessEqual<T>(T aCompareObject)
            where T : IComparable;

        ICondition<T> CreateGreater<T>(T aCompareObject)
            where T : IComparable;

        ICondition<T> CreateGreaterEqual<T>(T aCompareObject)
            where T : IComparable;

        ICondition<T> CreateNotEqual<T>(T aCompareObject)
            where T : IComparable;
    }

    public interface IComparableConditionFactoryFactory
    {
        IComparableConditionAbstractFactory CreateLessEqual();
    }
}
