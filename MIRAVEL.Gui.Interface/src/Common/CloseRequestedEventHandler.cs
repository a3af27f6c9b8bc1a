/*
 * Declares two close callbacks, one taking a page name and one without parameters.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public delegate void CloseByKeyRequestedHandler(string pageName);

    public delegate void CloseRequestedHandler();
}
