/*
 * Exposes a device's software revision as an integer.
 */
namespace MIRAVEL.Hardware.Interface.Common
{
    public interface IVersionInfo
    {
        int SoftwareRevision { get; }
    }
}
