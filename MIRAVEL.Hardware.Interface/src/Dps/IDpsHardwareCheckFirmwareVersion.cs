/*
 * Checks whether the firmware is ready for the pump, shows a too-old message, and refreshes the
 * strategy.
 */
namespace MIRAVEL.Hardware.Interface.Dps
{
    public interface IDpsHardwareCheckFirmwareVersion
    {
        bool IsFirmwareVersionReadyForPump();

        void ShowMessageFirmwareToOld();

        void VerifyFirmwareVersionAndRefreshStrategy();
    }
}
