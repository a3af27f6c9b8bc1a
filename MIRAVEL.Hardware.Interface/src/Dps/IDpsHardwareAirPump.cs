/*
 * Pump rotation speed, actual and wanted, each with a change event. The speed can be set, lead
 * times can be configured, and an int event reports the waiting-for-fill timer.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Dps
{
    public interface IDpsHardwareAirPump
    {
        int RotationSpeedPump { get; }
        int RotationSpeedPumpWanted { get; }
        event IntDataChangedEventHandler OnRotationSpeedPumpChanged;
        event IntDataChangedEventHandler OnRotationSpeedPumpWantedChanged;

        void SetRotationSpeedPump(int aRotationSpeedPump);
        void SetDeviceConfiguration(int aRotationSpeedPumpLeadTime, int aLeadTime);


        event IntDataChangedEventHandler OnWaitingForFillAirTimerCount;
    }
}
