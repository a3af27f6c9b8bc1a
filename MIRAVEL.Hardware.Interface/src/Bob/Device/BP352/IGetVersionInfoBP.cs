/*
 * Received packet carrying BP version info and its date as integers.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.MaxiQuick;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP352
{
    public interface IGetVersionInfoBP:IGetDataPacketInReceivedData
    {
        int Date { get; }

        int VersionInfo { get; }
    }
}
