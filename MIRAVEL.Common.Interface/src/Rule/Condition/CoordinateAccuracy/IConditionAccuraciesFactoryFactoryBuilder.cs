namespace MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy
{
    //interface cannot be removed...see reason in description of ConditionAccuraciesFactoryFactory

    /// <summary>
    /// Factoryinterface zur Erstellung von ConditionAccuraciesFactoryFactories, die Accuracy-Bedingungen für die Inspection erstellen.
    /// </summary>
    public interface IConditionAccuraciesFactoryFactoryBuilder
    {
        #region Interface IConditionAccuraciesFactoryFactoryBuilder
        /// <summary>
        /// Inspection accuracies are known at compile time, while IMU accuracies are not, so the
        /// two cases get separate factory builds.
        /// </summary>
        IConditionAccuraciesFactoryFactory CreateForInspection();
        IConditionAccuraciesFactoryFactory CreateForIMU();
        #endregion
    }
}
