/*
 * Cutter bracing states with explicit values from 0 to 3; Off is the default value.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public enum ECutterBracingState
    {
        Off = 0,
        On = 1,
        None = 2,
        TractorBraced = 3
    }
}
