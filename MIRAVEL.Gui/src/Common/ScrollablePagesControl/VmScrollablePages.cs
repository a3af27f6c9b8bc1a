/*
 * Partial view-model that maps page names to containers through an IScrollablePageRegistry and
 * forwards display, slide, close and layout requests to the View. Names must first be registered
 * through InjectScrollableControl, because GetPage throws ArgumentException for any unknown name.
 * View and ScrollablePageRegistry must be set before the page methods run. Only AppClosing
 * tolerates a missing View.
 */
using System;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.ScrollablePagesControl
{
    public partial class VmScrollablePages : IVmScrollablePages
    {
        private IScrollablePageRegistry ScrollablePageRegistry { get; set; }

        #region IPagesControl Members

        public IVmCoScrollableControl Controller { get; set; }

        public IViScrollablePagesControl View { get; set; }

        public void ClosePage()
        {
            View.ClosePage();
        }

        public void DisplayPage(string aPageName)
        {
            // RegisterEvents is called on the page before the view shows it. The slide methods
            // follow the same order.
            IScrollablePageContainer page = this.GetPage(aPageName);
            this.RegisterEvents(page);
            this.View.DisplayPage(page);
        }

        public void SlideLeft(string aPageName)
        {
            // SlideLeft passes the page to View.SlideRight, and SlideRight passes it to
            // View.SlideLeft. Changing either side needs this crossing kept.
            IScrollablePageContainer page = this.GetPage(aPageName);
            this.RegisterEvents(page);
            this.View.SlideRight(page);
        }

        public void SlideRight(string aPageName)
        {
            IScrollablePageContainer page = this.GetPage(aPageName);
            this.RegisterEvents(page);
            this.View.SlideLeft(page);
        }

        public void DisplaySubPage(string aParentPageName, string aPageName)
        {
            // The parent must be registered. If its page is not an IScrollableTabControl, the call
            // does nothing.
            IScrollableTabControl tabControl = this.GetPage(aParentPageName).ScrollablePage as IScrollableTabControl;
            if (tabControl != null)
            {
                tabControl.ShowTabPage(aPageName);
            }
        }

        public void SetNeighbours(string aPage, string aLeftNeighbour, string aRightNeighbour)
        {
            // Only aPage is required. A null or empty neighbour clears that side, and a named
            // neighbour must be registered. The left side is assigned first, so an unknown right
            // neighbour throws after the left one has already changed.
            if (String.IsNullOrEmpty(aPage))
            {
                throw new ArgumentNullException("aPage", "Argument must not be null or empty.");
            }

            if (!String.IsNullOrEmpty(aLeftNeighbour))
            {
                this.GetPage(aPage).LeftNeighbour = this.GetPage(aLeftNeighbour);
            }
            else
            {
                this.GetPage(aPage).LeftNeighbour = null;
            }

            if (!String.IsNullOrEmpty(aRightNeighbour))
            {
                this.GetPage(aPage).RightNeighbour = this.GetPage(aRightNeighbour);
            }
            else
            {
                this.GetPage(aPage).RightNeighbour = null;
            }
        }

        public void UpdateHeader(string aPage)
        {
            IScrollablePageContainer page = this.GetPage(aPage);

            // GetPage already throws for unregistered names, so this only fires when the registry
            // returns null for a registered name.
            if (page == null)
            {
                throw new InvalidOperationException("Page is undefined.");
            }

            page.UpdateHeader();
        }

        public void InjectScrollableControl(string aPageName, IScrollablePage aPage)
        {
            // The first registration of a name wins. Later calls with the same name are ignored,
            // not replaced.
            if (ScrollablePageRegistry.IsRegistered(aPageName))
            {
                return;
            }

            ScrollablePageRegistry.RegisterScrollablePage(aPageName, aPage);
        }

        /// <summary>
        /// uses ScrollablePageRegistry to grab the page container
        /// </summary>
        /// <param name="aPageName">page key</param>
        /// <returns>container for the page item</returns>
        private IScrollablePageContainer GetPage(string aPageName)
        {
            if (!ScrollablePageRegistry.IsRegistered(aPageName))
            {
                throw new ArgumentException("The requested ScrollablePage [" + aPageName + "] has not been registered.", "aPageName");
            }

            return ScrollablePageRegistry.GetPage(aPageName);
        }

        /// <summary>
        /// Asks the page if it is currently closing.
        /// </summary>
        /// <param name="aPageName">the page to ask</param>
        /// <returns>true if the page exists and is closing</returns>
        public bool SignalPageClosed(string aPageName)
        {
            // An unknown name throws in GetPage rather than returning false. False comes from
            // Closing() or from a null returned by the registry.
            IScrollablePage page = GetPage(aPageName);

            return page != null && page.Closing();
        }

        public void AppClosing()
        {
            // Does nothing when View is unset. The other forwarding methods would throw
            // NullReferenceException in that case.
            View?.AppClosing();
        }

        public void ResumeLayout()
        {
            // Pairs with SuspendLayout, which the view is asked to do first, so that changes made
            // in between are laid out together.
            View.ResumeLayout();
        }

        public void SuspendLayout()
        {
            View.SuspendLayout();
        }
        #endregion
    }
}
