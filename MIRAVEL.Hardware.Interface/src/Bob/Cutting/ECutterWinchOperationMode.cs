/*
 * Cutter winch operation modes with explicit int values. Move (1) and MOVE (6) are distinct
 * members, as are Stop (0) and STOPPED (9).
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public enum ECutterWinchOperationMode : int
    {
        Stop = 0,
        Move = 1,
        Cutting = 2,
        None = 3,
        Cutter = 4,
        MIXED = 5,
        MOVE = 6,
        Manual = 7,
        READY_FOR_CUTTING = 8,
        STOPPED = 9,
        Winch = 10
    }
}
