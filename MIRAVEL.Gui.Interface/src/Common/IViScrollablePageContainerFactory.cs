/*
 * Wraps a named page in a new scrollable page container.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViScrollablePageContainerFactory
    {
        IScrollablePageContainer Create(string scrollablePageName, IScrollablePage page);
    }
}
