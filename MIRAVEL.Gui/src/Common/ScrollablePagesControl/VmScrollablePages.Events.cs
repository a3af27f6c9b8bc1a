using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.ScrollablePagesControl
{
    public partial class VmScrollablePages
    {
        /// <summary>
        /// Forwards the page's close and slide requests to the controller. Detaching first keeps
        /// repeated calls for the same page from attaching the handlers twice.
        /// </summary>
        private void RegisterEvents(IScrollablePageContainer aPage)
        {
            aPage.CloseByKeyRequested -= OnCloseByKeyRequested;
            aPage.CloseByKeyRequested += OnCloseByKeyRequested;
            aPage.OnSlideLeftRequested -= OnSlideLeftRequested;
            aPage.OnSlideLeftRequested += OnSlideLeftRequested;
            aPage.OnSlideRightRequested -= OnSlideRightRequested;
            aPage.OnSlideRightRequested += OnSlideRightRequested;
            // the header's close button
            if (aPage is IScrollablePageCloseable closeable)
            {
                closeable.CloseRequested -= OnCloseRequested;
                closeable.CloseRequested += OnCloseRequested;
            }
        }

        private void OnCloseRequested()
        {
            Controller?.PageCloseRequested();
        }

        private void OnCloseByKeyRequested(string aPageName)
        {
            Controller?.CloseByKeyRequested(aPageName);
        }

        private void OnSlideLeftRequested()
        {
            Controller?.SlideLeftRequested();
        }

        private void OnSlideRightRequested()
        {
            Controller?.SlideRightRequested();
        }
    }
}
