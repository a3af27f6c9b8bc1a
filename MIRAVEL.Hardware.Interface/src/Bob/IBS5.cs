/*
 * Groups the DPS tender, air and packer capabilities into one device contract, with a read-only
 * flag about waiting for gyroscope data.
 */
using MIRAVEL.Hardware.Interface.Dps;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IBS5 : IDpsInfoTender, IDpsHardwareAir, IDpsHardwarePacker
    {
        #region Properties

        bool IgnoreWaitingForGyroscopData { get; }
        #endregion
    }
}
