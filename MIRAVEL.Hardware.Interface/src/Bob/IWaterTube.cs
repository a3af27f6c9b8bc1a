/*
 * A water tube feature with a settable fill flag and a change event.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface eines Wasserschlauch.
    /// </summary>
    public interface IWaterTube : IBp2Feature, IBP2DetailDevice
    {
        bool WaterTubeFillActive { get; set; }

        event WaterTubeChangedEventHandler OnWaterTubeChangedEventHandler;
    }
}
