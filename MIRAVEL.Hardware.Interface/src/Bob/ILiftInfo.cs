/*
 * Reports the lift's device type and maximum height, with version information and hardware-info
 * readiness inherited.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der Liftinformation.
    /// </summary>
    public interface ILiftInfo : IBp2Detail, IBp2Feature, IDeviceVersionInformation, IHardwareInfoReady
    {
        int MaximumHeight { get; }

        ELiftDevices LiftDevice { get; }
    }
}
