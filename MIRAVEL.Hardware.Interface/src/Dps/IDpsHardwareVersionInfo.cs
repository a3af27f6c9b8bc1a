/*
 * Hardware revision and version date, both exposed as plain integers.
 */
namespace MIRAVEL.Hardware.Interface.Dps
{
    public interface IDpsHardwareVersionInfo
    {
        int HardwareRevision { get; }
        int HardwareVersionDate { get; }

    }
}
