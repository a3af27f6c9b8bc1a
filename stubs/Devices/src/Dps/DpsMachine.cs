// Stands in for the packer (DPS) of the driver layer: an air packer with pump. Filling, holding and venting
// set the valve state and the pressure (bar) at once and raise their events.
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Devices.Stub
{
    public partial class DpsMachine
    {
        public const decimal FILLED_PRESSURE = 1.5m;

        private decimal? m_PackerPressureValue = 0m;
        private decimal? m_PressureValue = 0m;

        public DpsMachine()
        {
            DeviceName = DpsDriver.DEVICE_NAME; PORT = "COM3"; Active = true; IsValid = true; DeviceStatus = EDeviceStatus.Online;
            PackerValveState = AirValveState = EPressureAirValveState.Hold; TemperatureValue = 20m; HardwareRevision = 1;
        }

        public decimal? PackerPressureValue
        {
            get => m_PackerPressureValue;
            set { if (Dev.Set(ref m_PackerPressureValue, value)) OnPackerPressureValueChanged?.Invoke(this, value ?? 0m); }
        }

        public decimal? PressureValue
        {
            get => m_PressureValue;
            set { if (Dev.Set(ref m_PressureValue, value)) OnPressureValueChanged?.Invoke(this, value ?? 0m); }
        }

        public void PackerFill()
        {
            PackerValveState = EPressureAirValveState.Fill;
            PackerPressureValue = FILLED_PRESSURE;
            IsPackerInflated = true;
        }

        public void PackerHold() => PackerValveState = EPressureAirValveState.Hold;

        public void PackerVent()
        {
            PackerValveState = EPressureAirValveState.Vent;
            PackerPressureValue = 0m;
            IsPackerInflated = false;
        }

        public void FillAir(int aRotationSpeedWanted)
        {
            RotationSpeedPumpWanted = RotationSpeedPump = aRotationSpeedWanted;
            AirValveState = EPressureAirValveState.Fill;
            PressureValue = FILLED_PRESSURE;
        }

        public void HoldAir()
        {
            RotationSpeedPump = 0;
            AirValveState = EPressureAirValveState.Hold;
        }

        public void VentAir()
        {
            RotationSpeedPump = 0;
            AirValveState = EPressureAirValveState.Vent;
            PressureValue = 0m;
        }

        public void SetRotationSpeedPump(int aRotationSpeedPump) => RotationSpeedPumpWanted = aRotationSpeedPump;

        public bool IsFirmwareVersionReadyForPump() => true;
    }
}
