/*
 * Gives direction values, with Indefinite and DoNotScroll beside Left and Right.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public enum EDirection
    {
        Left,
        Right,
        Indefinite,
        DoNotScroll,
    }
}
