using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Packer data feature of the crawler: packer, satellite packer and lock unit states.
    /// </summary>
    public interface IDpsData : IBp2Feature, IDpsHardwareAir, IDpsHardwarePacker, IDpsHardwareSatelitePacker, IDpsHardwareLockUnit
    {
    }

    /// <summary>
    /// Packer info feature of the crawler; tells whether a packer tender exists.
    /// </summary>
    public interface IDpsInfo : IBp2Feature, IDpsInfoTender
    {
    }
}
