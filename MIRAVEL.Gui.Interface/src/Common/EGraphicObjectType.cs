/*
 * Lists graphic object kinds such as axes, pointers, clock, grid and measurement windows; Unknown
 * is zero, so an unset field reads Unknown.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public enum EGraphicObjectType
    {
        Unknown,
        XAxis,
        YAxis,
        ZAxis,
        PositionPointer,
        AnglePointer,
        AngleAndPositionPointer,
        Clock,
        Bend,
        Grid,
        RefenceMeasurementWindow,
        ReferenceMeasurementWindow
    }
}
