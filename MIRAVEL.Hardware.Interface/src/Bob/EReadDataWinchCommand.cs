/*
 * Read codes for winch data and info as hex bytes from 0x50 to 0x57; no member has 0x52 or 0x54.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// IDs within ACC-Commands
    /// </summary>
    public enum EReadDataWinchCommand
    {
        WinchData = 0x50,
        LateralWinchData = 0x51,
        CutterWinchData = 0x53,
        WinchInfo = 0x55,
        LateralWinchInfo = 0x56,
        CutterWinchInfo = 0x57
    }
}
