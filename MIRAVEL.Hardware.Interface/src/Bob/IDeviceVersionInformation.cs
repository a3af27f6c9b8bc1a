/*
 * Exposes a device's hardware revision as major and minor parts, plus date, revision and version
 * info, all as integers.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IDeviceVersionInformation
    {
        #region Properties

        int HardwareMajorRevision { get; }

        int HardwareMinorRevision { get; }

        int Date { get; }

        int Revision { get; }

        int VersionInfo { get; }
        #endregion
    }
}
