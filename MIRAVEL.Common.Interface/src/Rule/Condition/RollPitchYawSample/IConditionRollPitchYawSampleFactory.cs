using MIRAVEL.Common.Interface.IMU;

namespace MIRAVEL.Common.Interface.Rule.Condition.RollPitchYawSample
{
    /// <summary>
    /// Factoryinterface zur Erstellung von Bedingungen für <see cref="IRollPitchYawSample"/>
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public interface IConditionRollPitchYawSampleFactory
    {
        /// <summary>
        /// Reads the length counter of the sample and hands it to aLengthCounterCondition to decide
        /// the result.
        /// </summary>
        ICondition<IRollPitchYawSample> CreateLengthCounterCondition(ICondition<double> aLengthCounterCondition);
    }
}
