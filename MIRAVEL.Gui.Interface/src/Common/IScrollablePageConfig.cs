using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Configuration node for one page, able to form a tree through a parent link, a list of sub
    /// pages and lookups by page name.
    /// </summary>
    public interface IScrollablePageConfig
    {
        string Name { get; set; }
        bool Enabled { get; set; }
        bool CanClose { get; set; }
        bool IsGroupPage { get; set; }
        bool IsSubPage { get; set; }
        IScrollablePageConfig ParentPage { get; set; }
        string NaviMenuName { get; set; }
        /// <summary>
        /// SubPages has only a getter, so sub pages are added through AddSubPage.
        /// </summary>
        IList<IScrollablePageConfig> SubPages { get; }
        void AddSubPage(IScrollablePageConfig page);
        bool IsSingleton { get; set; }
        bool ContainsSubPage(string page);
        bool HasSubPages();

        IScrollablePageConfig GetSubPage(string page);
    }
}
