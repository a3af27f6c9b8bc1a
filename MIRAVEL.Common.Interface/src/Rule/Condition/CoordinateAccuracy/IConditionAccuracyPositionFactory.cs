namespace MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy
{
    /// <summary>
    /// Factoryinterface zur Erstellung von Bedingungen für EAccuracyPosition-Werte
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public interface IConditionAccuracyPositionFactory
    {
        /// <summary>
        /// Builds a condition on EAccuracyPosition values.
        /// </summary>
        ICondition<EAccuracyPosition> Create();
    }
}
