/*
 * Length counter choices; Undefined is the zero default value.
 */
namespace MIRAVEL.Gui.Bob
{
    public enum ELengthCounter
    {
        Undefined,
        TotalLengthCounter,
        LengthCounter1
    }
}
