/*
 * Lists IMU measurement modes: negative values for the point modes and Off, then StraightSimple at
 * 0, counting up to UnMeasured at 6.
 */
namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// </summary>
    public enum EIMUMeasurementMode
    {
        FluentPointsTop = -5,
        FluentPointsBottom = -4,
        FixedPointsTop = -3,
        FixedPointsBottom = -2,
        Off = -1, //-> values like boolean
        StraightSimple = 0,
        StraightHeight,
        Bend,
        Branch,
        Free,
        StraightHeightWithBends,
        UnMeasured
    }
}
