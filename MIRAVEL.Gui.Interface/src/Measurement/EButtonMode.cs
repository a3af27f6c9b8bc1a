/*
 * Lists button modes with explicit values from 0 to 17, so each number stays fixed even if the
 * members are reordered; Null is 0 and the default.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public enum EButtonMode
    {
        Null = 0,
        Reset = 1,
        Capture = 2,
        Settings = 3,
        Measuring = 4,
        Undo = 5,
        Calculate = 6,
        Back = 7,
        Apply = 8,
        Cancel = 9,
        Abort = 10,
        /// <summary>
        /// Calc is 11 and Calculate is 6, so the two are distinct members that never compare equal.
        /// </summary>
        Calc = 11,
        Home = 12,
        Measure = 13,
        NoButtonText = 14,
        Ok = 15,
        OkumPos = 16,
        Snapshot = 17
    }
}
