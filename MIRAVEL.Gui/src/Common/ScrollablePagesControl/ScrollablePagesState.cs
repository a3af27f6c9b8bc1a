/*
 * Keeps the page configurations of a scrollable pages control in insertion order, along with the
 * name of the master page and the current page. That order alone defines which page lies left or
 * right of another. GetPage, EnablePage and DisablePage look for a name among the top-level pages
 * first, then inside each page's sub-pages. Navigation, IsEnabled, RemovePage and GetPageSide
 * consider only top-level pages. Name comparisons use string.Equals, which is ordinal and
 * case-sensitive.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.ScrollablePagesControl
{
    public class ScrollablePagesState : IScrollablePagesState
    {
        /// <summary>
        /// List position is the page's place from left to right. Pages are added at the end and
        /// never reordered.
        /// </summary>
        private readonly IList<IScrollablePageConfig> m_Pages = new List<IScrollablePageConfig>();

        /// <summary>
        /// Null or empty means "show the master page"; see CurrentPage.
        /// </summary>
        private string m_CurrentPage;
        public ScrollablePagesState()
        {
        }

        public ScrollablePagesState(string aName)
        {
            this.Name = aName;
        }

        #region ScrollablePageState Members

        public string CurrentPage
        {
            // Falls back to MasterPage, which may itself be null when neither value has been set.
            get
            {
                if (string.IsNullOrEmpty(this.m_CurrentPage))
                {
                    return this.MasterPage;
                }
                return this.m_CurrentPage;
            }
            set
            {
                this.m_CurrentPage = value;
            }
        }

        public string MasterPage
        {
            get; set;
        }

        public string Name
        {
            get; set;
        }

        public void AddPage(IScrollablePageConfig page)
        {
            if (page == null)
            {
                throw new ArgumentNullException("page", "Page must not be null.");
            }

            // Duplicates are only checked against top-level names. A name already used by a
            // sub-page is accepted.
            if (this.GetPageIndex(page.Name) != -1)
            {
                throw new ArgumentException("A page named " + page.Name + " is already registered.", "page");
            }

            this.m_Pages.Add(page);
        }

        /// <summary>
        /// Matches a top-level name or any sub-page name. The first top-level page that satisfies
        /// either test ends the search.
        /// </summary>
        public bool ContainsPage(string page)
        {
            foreach (IScrollablePageConfig p in this.m_Pages)
            {
                if (p.Name.Equals(page))
                {
                    return true;
                }
                if (p.HasSubPages() && p.ContainsSubPage(page))
                {
                    return true;
                }
            }
            return false;
        }

        public void DisablePage(string pageName)
        {
            // Lookup order: top-level index first, then the first top-level page whose sub-pages
            // contain the name. An unknown name throws ArgumentException.
            IScrollablePageConfig current = null;
            int index = this.GetPageIndex(pageName);
            if (index == -1)
            {
                foreach (IScrollablePageConfig p in this.m_Pages)
                {
                    if (p.ContainsSubPage(pageName))
                    {
                        current = p.GetSubPage(pageName);
                        break;
                    }
                }
            }
            else
            {
                current = this.m_Pages[index];
            }

            if (current == null)
            {
                throw new ArgumentException("Page does not exist.");
            }

            // The flag is set on the configuration object itself, so GetPage and navigation see
            // the change at once.
            current.Enabled = false;
        }

        public void EnablePage(string pageName)
        {
            IScrollablePageConfig current = null;
            int index = this.GetPageIndex(pageName);
            if (index == -1)
            {
                foreach (IScrollablePageConfig p in this.m_Pages)
                {
                    if (p.ContainsSubPage(pageName))
                    {
                        current = p.GetSubPage(pageName);
                        break;
                    }
                }
            }
            else
            {
                current = this.m_Pages[index];
            }

            if (current == null)
            {
                throw new ArgumentException("Page does not exist.");
            }

            current.Enabled = true;
        }

        public IScrollablePageConfig GetPage(string pageName)
        {
            // Same two-step lookup as EnablePage and DisablePage. It throws instead of returning
            // null.
            IScrollablePageConfig current = null;
            int index = this.GetPageIndex(pageName);
            if (index == -1)
            {
                foreach (IScrollablePageConfig p in this.m_Pages)
                {
                    if (p.ContainsSubPage(pageName))
                    {
                        current = p.GetSubPage(pageName);
                        break;
                    }
                }
            }
            else
            {
                current = this.m_Pages[index];
            }

            if (current == null)
            {
                throw new ArgumentException("Page does not exist.");
            }

            return current;
        }

        /// <summary>
        /// Lists top-level pages only, in order. The master page is included even while disabled.
        /// </summary>
        public IList<string> GetEnabledPageNames()
        {
            IList<string> names = new List<string>();
            foreach (IScrollablePageConfig p in this.m_Pages)
            {
                if (p.Enabled || p.Name.Equals(this.MasterPage))
                {
                    names.Add(p.Name);
                }
            }
            return names;
        }

        /// <summary>
        /// Steps left from the current page to the nearest enabled top-level page. Example: with A
        /// enabled, B disabled and C current, the result is A. Returns null at the left edge or
        /// when no current or master page is set. Throws InvalidOperationException when the current
        /// name is not a top-level page, for example a sub-page or a removed page.
        /// </summary>
        public string GetLeftPage()
        {
            if (this.CurrentPage == null)
            {
                return null;
            }

            int start = this.GetPageIndex(this.CurrentPage);
            if (start == -1)
            {
                throw new InvalidOperationException("Error in ScrollablePageConfiguration");
            }

            string pageName = null;
            for (int i = start - 1; i > -1; i--)
            {
                if (this.m_Pages[i].Enabled)
                {
                    pageName = this.m_Pages[i].Name;
                    break;
                }
            }
            return pageName;
        }

        public EDirection GetPageSide(string page, string reference)
        {
            if (string.IsNullOrEmpty(page))
            {
                throw new ArgumentNullException("page", "Page must not be null or empty.");
            }

            if (string.IsNullOrEmpty(reference))
            {
                throw new ArgumentNullException("reference", "Reference must not be null or empty.");
            }

            int index1 = this.GetPageIndex(page);
            int index2 = this.GetPageIndex(reference);

            if (index1 == -1)
            {
                throw new ArgumentException("Page is not registered.");
            }

            if (index2 == -1)
            {
                throw new ArgumentException("Reference is not registered.");
            }

            // Example: for pages A, B, C, GetPageSide("A", "C") is Left. A page compared with
            // itself gives Right, because equal indexes are not less.
            if (index1 < index2)
            {
                return EDirection.Left;
            }

            return EDirection.Right;
        }

        /// <summary>
        /// Mirror of GetLeftPage. It walks to the right and throws ApplicationException rather than
        /// InvalidOperationException for an unknown current page.
        /// </summary>
        public string GetRightPage()
        {
            if (this.CurrentPage == null)
            {
                return null;
            }

            int start = this.GetPageIndex(this.CurrentPage);
            if (start == -1)
            {
                throw new ApplicationException("Error in ScrollablePageConfiguration");
            }

            string pageName = null;
            for (int i = start + 1; i < this.m_Pages.Count; i++)
            {
                if (this.m_Pages[i].Enabled)
                {
                    pageName = this.m_Pages[i].Name;
                    break;
                }
            }
            return pageName;
        }

        /// <summary>
        /// Only top-level pages count. A sub-page name throws ArgumentException.
        /// </summary>
        public bool IsEnabled(string page)
        {
            if (string.IsNullOrEmpty(page))
            {
                throw new ArgumentNullException("page", "Page must not be null or empty.");
            }

            int index = this.GetPageIndex(page);

            if (index == -1)
            {
                throw new ArgumentException("Page does not exist.");
            }

            return this.m_Pages[index].Enabled;
        }

        /// <summary>
        /// Unknown names are ignored silently, and sub-pages are never searched. CurrentPage is not
        /// cleared, so removing the current page makes GetLeftPage and GetRightPage throw
        /// afterwards.
        /// </summary>
        public void RemovePage(string page)
        {
            if (string.IsNullOrEmpty(page))
            {
                throw new ArgumentNullException("page", "Page must not be null or empty.");
            }

            int index = this.GetPageIndex(page);
            if (index == -1)
            {
                return;
            }
            this.m_Pages.RemoveAt(index);
        }

        /// <summary>
        /// Returns a new list of the top-level pages marked as group pages, in page order.
        /// </summary>
        public IList<IScrollablePageConfig> GetGroupPages()
        {
            IList<IScrollablePageConfig> retVal = new List<IScrollablePageConfig>();

            foreach (IScrollablePageConfig p in this.m_Pages)
            {
                if (p.IsGroupPage)
                {
                    retVal.Add(p);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the index of the first top-level page with this name, or -1. Because AddPage
        /// rejects duplicate names, that first match is the only one.
        /// </summary>
        private int GetPageIndex(string page)
        {
            foreach (IScrollablePageConfig p in this.m_Pages)
            {
                if (p.Name.Equals(page))
                {
                    return this.m_Pages.IndexOf(p);
                }
            }
            return -1;
        }

        #endregion
    }
}
