
/*
 * Declares OnConfirmedEvent, a delegate with no parameters and no result.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public delegate void OnConfirmedEvent();
}
