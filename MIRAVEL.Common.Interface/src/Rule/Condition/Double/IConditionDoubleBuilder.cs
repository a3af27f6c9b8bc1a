/*
 * Supplies a prebuilt ICondition<double> through one parameterless builder method.
 */
namespace MIRAVEL.Common.Interface.Rule.Condition.Double
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionDoubleBuilder
    {
        ICondition<double> CreateIsRealNumber();
    }
}
