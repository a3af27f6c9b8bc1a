/*
 * Exposes a device's firmware version as a string.
 */
namespace MIRAVEL.Hardware.Interface.Common
{
    public interface IVersionInfoFirmware
    {
        string FirmwareVersion { get; }
    }
}
