/*
 * Declares two parameterless methods returning ICondition<double>, named for infinity and NaN.
 */
namespace MIRAVEL.Common.Interface.Rule.Condition.Double
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionDoubleFactory
    {
        ICondition<double> CreateIsInfinity();
        ICondition<double> CreateIsNaN();
    }
}
