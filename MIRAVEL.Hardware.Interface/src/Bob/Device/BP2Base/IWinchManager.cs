/*
 * Manages the winches of a device. It covers the main, tractor and cutter winch device types and
 * their version data, the winch and coupling switches, the length counter and speed, and blast,
 * water pump, automatic coupling mode, external control and drive direction. Most switchable
 * values have an IsActiveChangedEvent, while length and speed use value delegates. Several
 * features come with a matching Available flag.
 */
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IWinchManager
    {
        event DoubleValueChangedEvent OnLengthCounterChanged;

        event IntegerValueChangedEvent OnSpeedChanged;

        event IsActiveChangedEvent OnIsWinchOnChanged;

        event IsActiveChangedEvent OnIsCouplingOnChanged;

        event IsActiveChangedEvent OnWinchExternallyControlledChanged;

        event IsActiveChangedEvent OnIsBlastOnChanged;

        event IsActiveChangedEvent OnIsAutomaticCouplingModeActiveChanged;

        event IsActiveChangedEvent OnIsWaterPumpActiveChanged;

        event CutterWinchOperationModeEvent OnCutterWinchOperationModeChanged;

        event WinchDeviceChangedEvent OnCutterWinchDeviceChanged;

        event DriveDirectionChangedEvent OnActiveWinchDirectionChanged;

        bool CouplingAvailable { get; }
        EWinchDevice TractorWinchDevice { get; } 
		EWinchDevice MainWinchDevice { get; }
        EWinchDevice CutterWinchDevice { get; }
        bool IsInfoReady { get; }
       
        int MainWinchOperationTime { get; }
        bool IsExternalControlAvailable { get; }
        IDeviceVersionInformation MainWinchDeviceVersionInformation { get; }
        IDeviceVersionInformation CutterWinchDeviceVersionInformation { get; }
        int MainWinchFirmwareVersion { get; }
        bool IsCutterWinchConnected { get; }
        /// <summary>
        /// IsWinchOn, IsCouplingOn, LengthCounter and IsBlastOn can be set directly, whereas the
        /// water pump and automatic coupling mode are switched through methods.
        /// </summary>
        bool IsWinchOn { get; set; }
        bool IsCouplingOn { get; set; }
        double LengthCounter { get; set; }
        bool IsWaterPumpAvailable { get; }
        bool IsWinchExternallyControlled { get; }
        int CutterWinchFirmwareVersion { get; }
        bool IsBlastOn { get; set; }
        bool IsBlastAvailable { get; }
        bool IsAutomaticCouplingModeActive { get; }
        bool IsAutomaticCouplingModeAvailable { get; }

        /// <summary>
        /// Pairs with IsWinchExternallyControlled and its change event.
        /// </summary>
        void RequestInternalWinchControl();

        ECutterWinchOperationMode CutterWinchOperationMode { get; }

        bool HasMainWinchOperationModes { get; }

        bool IsWaterPumpActive { get; }

        EDriveDirection ActiveWinchDirection { get; }

        void SwitchWaterPump(bool aIsActive);

        void SwitchAutomaticCouplingMode(bool aIsActive);
    }
}
