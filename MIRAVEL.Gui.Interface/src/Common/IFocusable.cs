/*
 * A single focus request whose bool result reports the outcome to the caller.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IFocusable
    {
        bool SetFocus();
    }
}
