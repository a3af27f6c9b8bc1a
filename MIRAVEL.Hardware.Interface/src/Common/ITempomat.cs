/*
 * Contract for a tempomat. It is switched on or off, with an optional value and an optional owner
 * window. Auto-switch-off settings are kept separately for tractor and LISY, and each flag, the
 * value and the state have their own change event.
 */
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Hardware.Interface.Common
{
    public interface ITempomat
    {
        event IsActiveChangedEvent OnIsActiveChanged;
        event IsActiveChangedEvent OnIsAutoSwitchOffActiveTractorChanged;
        event IsActiveChangedEvent OnIsAutoSwitchOffActiveLisyChanged;
        event IsActiveChangedEvent OnIsLisyTempomatChanged;
        event IntegerValueChangedEvent OnTempomatValueChanged;
        event TempomatStateEvent OnTempomatStateChanged;

        bool IsAvailable { get; }
        /// <summary>
        /// Write-only, so the device is handed in but cannot be read back through this contract.
        /// </summary>
        IBP2Base BopDevice { set; }

        void SetTempomat(bool aOn, int aTempomatValue, IWin32Window aOwner = null);
        /// <summary>
        /// This overload takes no value, so TempomatValue is left to the implementation.
        /// </summary>
        void SetTempomat(bool aOn, IWin32Window aOwner = null);

        bool TempomatOn { get; }
        int TempomatValue { get; }
        bool AutoSwitchOff { get; }
        double AutoSwitchOffLcValue { get; }
        bool IsLisyTempomat { get; set; }
        bool AutoSwitchOffTractor { get; set; }
        double AutoSwitchOffLcValueTractor { get; set; }
        bool AutoSwitchOffLisy { get; set; }
        double AutoSwitchOffLcValueLisy { get; set; }
        ETempomatState TempomatState { get; }
    }
}
