/*
 * Declares the cutter manager contract. It reports the given cutting speed, the motor winding
 * temperature and its warning level, the cable humidity warning level, the motor rotation
 * frequency and whether cutting is enabled, each with a matching change event. It also exposes
 * module, type and availability flags and accepts switch commands and single-step speed changes. A
 * separate factory creates managers for NanoGator or MicroGator devices from a device instance,
 * and it also creates the cutting state objects defined in ICuttingState.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface ICutterManager
    {
        event Common.IntegerValueChangedEvent OnGivenCuttingSpeedChanged;

        event Common.IntegerValueChangedEvent OnMotorWindingsTemperatureChanged;

        event Common.CutterWarningLevelChangedEvent OnMotorWindingTemperatureWarningLevelChanged;

        event Common.CutterWarningLevelChangedEvent OnCutterCableHumidityWarningLevelChanged;

        event Common.IntegerValueChangedEvent OnCutterMotorRotationFrequencyChanged;

        event Common.IsActiveChangedEvent OnIsCuttingEnabledChanged;

        int GivenCuttingSpeed { get; }

        ECutterModule CutterModule { get; }

        ECutterType CutterType { get; }

        bool IsMotorWindingTemperatureAvailable { get; }

        int MotorWindingTemperature { get; }

        ECutterWarningLevel MotorWindingTemperatueLevel { get; }
        
        ECutterWarningLevel CutterCableHumidityWarningLevel { get; }

        bool IsElectricCutter { get; }

        string CutterMotorRotationFrequencyUnit { get; }

        int CutterMotorRotationFrequency { get; }

        bool IsCuttingEnabled { get; }

        bool IsCutterActive { get; }

        bool IsGatorAvailable { get; }

        bool IsCutterMotorAvailable { get; }

        bool IsCutterSpeedControlable { get; }

		bool IsActiveReverseDriveAvailable { get; }

        /// <summary>
        /// ICuttingState.SwitchOn also takes a workflow, while SwitchOff does not; here one method
        /// carries both the on/off flag and the calling workflow.
        /// </summary>
        void SwitchCutter(bool aSwitchOn, ICuttingWorkflow aCallingWorkflow);

        void DecreaseCuttingSpeed();

        void IncreaseCuttingSpeed();
    }

    /// <summary>
    /// Creates managers and cutting states; the decision warning state has its own creation method
    /// because its interface adds a setter.
    /// </summary>
    public interface ICutterManagerFactory
    {
        ICutterManager CreateNanoGatorCuttingManager(IBP2Base aBp2Base);
        ICutterManager CreateMicroGatorCuttingManager(IBP2Base aBp2Base);
        ICuttingState CreateCuttingState(ECuttingState aCuttingState);
        ICuttingStateDecisionWarning CreateCuttingStateDecisionWarning();
    }
}
