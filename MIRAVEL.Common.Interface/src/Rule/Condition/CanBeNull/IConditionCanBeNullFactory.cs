/*
 * Produces generic conditions limited to ICanBeNull types, whose IsNull property marks an object
 * that is absent rather than a null reference.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.Rule.Condition.CanBeNull
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionCanBeNullFactory
    {
        ICondition<T> CreateIsNull<T>()
            where T : ICanBeNull;

        ICondition<T> CreateIsNotNull<T>()
            where T : ICanBeNull;
    }
}
