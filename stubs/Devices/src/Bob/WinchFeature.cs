// Stands in for the crawler's main winch of the driver layer (winch data and info, its length counter and
// the winch manager of a BP100): switching the winch or its coupling changes that state and raises its event.
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Devices.Stub
{
    public partial class WinchFeature
    {
        private readonly BobMachine m_Machine;

        public WinchFeature(BobMachine aMachine)
        {
            m_Machine = aMachine;
            InfoReady = true; IsInfoReady = true; WinchDevice = MainWinchDevice = EWinchDevice.KW306; CouplingAvailable = true; IsLcCalibrationPossible = true;
            WinchMotorMaxVoltage = 48; WinchMotorMaxCurrent = 10; LcCalibrationValue = 1.0; WinchOperatingMode = EWinchOperatingMode.Stop;
        }

        public bool IsWinchOn { get => WinchOn; set => WinchOn = value; }

        public void SetWinchOn(bool aIsOn) => WinchOn = aIsOn;

        public void SetCoupling(bool aIsOn) => IsCouplingOn = aIsOn;

        public void RequestInternalWinchControl() => IsWinchExternallyControlled = false;

        public void SwitchWaterPump(bool aIsActive) => IsWaterPumpActive = aIsActive;

        public void SwitchAutomaticCouplingMode(bool aIsActive) => IsAutomaticCouplingModeActive = aIsActive;

        public void SetLcCalibrationValue(double aLcCalibrationValue) => LcCalibrationValue = aLcCalibrationValue;

        public void SetLengthCounterCalibrationValue(double aLcCalibValue) => LcCalibrationValue = aLcCalibValue;

        /// <summary>Sets the counter (in the given unit, feet or metres) and the crawler's first length counter.</summary>
        public void SetLengthCounter(double aValue, MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.ELCUnit aUnit)
        {
            double metres = aUnit == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.ELCUnit.ft || aUnit == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.ELCUnit.Feet ? aValue * 0.3048 : aValue;
            LC1_cm = (int)System.Math.Round(metres * 100);
            LengthCounter = metres;
            m_Machine.LC1 = metres;
        }
    }
}
