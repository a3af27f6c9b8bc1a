/*
 * Distance accuracy options; Centimeter is member zero and the default.
 */
namespace MIRAVEL.Hardware.Interface.Ede
{
    public enum EAccuracyDistance
    {
        Centimeter,
        Decimeter,
        EAccuracyDistanceHigh,
        EAccuracyDistanceLow,
        Point01,
        Point1
    }
}
