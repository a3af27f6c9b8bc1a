namespace MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy
{
    //method-order: SortBy, SortAlphabetically
    /// <summary>
    /// Factoryinterface zur Erstellung von ConditionAccuraciesFactories, die Accuracy-Bedingungen für die Inspection erstellen.
    /// Wird sukzessive geschmälert, um nur noch die Teil-Bedingungen abzubilden, die auch wirklich benötigt werden.
    /// </summary>
    //interface can not be removed...we need to create very different ConditionFactory-implementations for inspection, because the conditions (accuracies) are known at compile time for inspection but they arent for sewage (e.g. IMU-profile)
    public interface IConditionAccuraciesFactoryFactory
    {
        /// <summary>
        /// Factory zum Erstellen von Bedingungen für EAccuracyPosition-Werte
        /// </summary>
        IConditionAccuracyPositionFactory CreatePositionFactory();

        /// <summary>
        /// Factory zum Erstellen von Bedingungen für EAccuracyHeight-Werte
        /// </summary>
        IConditionAccuracyHeightFactory CreateAltitudeFactory();
    }
}
