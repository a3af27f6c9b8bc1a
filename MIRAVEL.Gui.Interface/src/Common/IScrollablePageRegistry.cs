/*
 * A page registry keyed by name; registering takes a bare page, but lookup returns a container.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePageRegistry
    {
        IScrollablePageContainer GetPage(string name);

        bool IsRegistered(string name);

        void RegisterScrollablePage(string scrollablePageName, IScrollablePage page);

        bool UnregisterScrollablePage(string name);
    }

}
