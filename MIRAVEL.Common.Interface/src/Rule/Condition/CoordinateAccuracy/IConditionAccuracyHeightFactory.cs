namespace MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy
{
    /// <summary>
    /// Factoryinterface zur Erstellung von Bedingungen für EAccuracyHeight-Werte
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public interface IConditionAccuracyHeightFactory
    {
        /// <summary>
        /// Builds a condition on EAccuracyHeight values.
        /// </summary>
        ICondition<EAccuracyHeight> Create();
    }
}
