/*
 * Delegate receiving the changed water tube object.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public delegate void WaterTubeChangedEventHandler(IWaterTube aEventArgs);
}
