/*
 * Lets a page ask its host, through an event, to close it.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePageCloseable
    {
        event CloseRequestedHandler CloseRequested;
    }
}
