/*
 * Control panel version data from a received packet: the revision and the date, both as integers.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IGetDataVersionInfoControlPanel : IGetDataPacketInReceivedDataBp2, IHardwareInfoReady
    {
        int Revision { get; }

        int Date { get; }
    }
}
