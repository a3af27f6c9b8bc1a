/*
 * Roll angle image choices: a disabled zero image, a zero image, then positive and negative pairs
 * for 15, 30, 45 and 90.
 */
namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Images for the roll angle display.
    /// </summary>
    public enum EKraRollAngleImage
    {
        KraRoll0DegDisabled = 0,
        KraRoll0Deg = 1,
        KraRoll15Deg = 2,
        KraRollMinus15Deg = 3,
        KraRoll30Deg = 4,
        KraRollMinus30Deg = 5,
        KraRoll45Deg = 6,
        KraRollMinus45Deg = 7,
        KraRoll90Deg = 8,
        KraRollMinus90Deg = 9
    }
}
