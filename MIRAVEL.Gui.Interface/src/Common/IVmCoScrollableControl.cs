/*
 * Requests a view model handles: closing a named page by key, sliding left or right, and closing a
 * page.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IVmCoScrollableControl
    {
        void CloseByKeyRequested(string scrollablePageName);

        void SlideLeftRequested();

        void SlideRightRequested();

        void PageCloseRequested();
    }
}
