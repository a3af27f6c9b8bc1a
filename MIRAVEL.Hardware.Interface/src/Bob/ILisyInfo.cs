/*
 * Reports whether the electronic Lisy is available and which device it is, with version
 * information and readiness inherited.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der Elektronischen Lisy.
    /// </summary>
    public interface ILisyInfo : IBp2Feature, IBP2DetailLisyInfo, IHardwareInfoReady, IDeviceVersionInformation
    {
        bool LisyAvailable { get; }

        ELisyDevices LisyDevice { get; }
    }
}
