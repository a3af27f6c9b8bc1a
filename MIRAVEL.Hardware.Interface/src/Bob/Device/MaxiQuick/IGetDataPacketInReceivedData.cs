/*
 * Checks a received byte list, then exposes the received data and whether it is valid.
 */
using System.Collections.Generic;
namespace MIRAVEL.Hardware.Interface.Bob.Device.MaxiQuick
{
    public interface IGetDataPacketInReceivedData
    {
        bool CheckReceivedData(IList<byte> aData);

        IList<byte> ReceivedData { get; }

        bool Valid { get; }
    }
}
