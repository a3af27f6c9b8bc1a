/*
 * Lists edit modes for a measuring point: Unknown is 0 and the default, and the other members
 * count up from 1 to 5.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public enum EEditMeasPointMode
    {
        Unknown = 0,
        Clear,
        SetFront,
        SetRear,
        SetEdge,
        SetPositionPointer
    }
}
