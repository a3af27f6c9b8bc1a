/*
 * Holds one page's settings for the scrollable pages; a group page keeps its sub pages in a
 * private list, and AddSubPage links each one back by setting its sub-page flag and parent. Name
 * lookups scan that list in insertion order.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.ScrollablePagesControl
{
    /// <summary>
    /// Konfiguration einer Seite in einem <see cref="IScrollablePagesState"/>; eine Gruppenseite hält ihre Unterseiten.
    /// </summary>
    public class ScrollablePageConfig : IScrollablePageConfig
    {
        private readonly List<IScrollablePageConfig> m_SubPages = new List<IScrollablePageConfig>();

        public string Name { get; set; }
        public bool Enabled { get; set; }
        public bool CanClose { get; set; }
        public bool IsGroupPage { get; set; }
        public bool IsSubPage { get; set; }
        public IScrollablePageConfig ParentPage { get; set; }
        public string NaviMenuName { get; set; }
        public bool IsSingleton { get; set; }

        /// <summary>
        /// The live list is returned, so pages added through it skip the flag and parent that
        /// AddSubPage sets.
        /// </summary>
        public IList<IScrollablePageConfig> SubPages => m_SubPages;

        /// <summary>
        /// Marks the page as a sub page of this one.
        /// </summary>
        public void AddSubPage(IScrollablePageConfig page)
        {
            page.IsSubPage = true;
            page.ParentPage = this;
            // Adding the same page twice lists it twice; GetSubPage then finds the first entry.
            m_SubPages.Add(page);
        }

        public bool ContainsSubPage(string page) => GetSubPage(page) != null;

        public bool HasSubPages() => m_SubPages.Count > 0;

        /// <summary>
        /// Names compare ordinally and case-sensitively; no match gives null.
        /// </summary>
        public IScrollablePageConfig GetSubPage(string page) => m_SubPages.FirstOrDefault(p => p.Name == page);
    }
}
