/*
 * Supplies the next device command for reading system data from the device set in Bp2Base,
 * including a system status read chosen by firmware version.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IBp2CommandToGetSystemData
    {
        IBP2Base Bp2Base { get; set; }

        IDeviceCommand GetNext();

        IDeviceCommand GetCommandReadSystemStatusDependsOnFirmwareVersion();

        bool IsPressureExt { get; }
    }
}
