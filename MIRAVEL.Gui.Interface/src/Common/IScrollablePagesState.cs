/*
 * A named set of page configs with a current and a master page, per-page enable flags, and queries
 * for the left and right page, the group pages and the side of one page relative to another.
 */
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePagesState
    {
        void AddPage(IScrollablePageConfig page);

        bool ContainsPage(string page);

        string CurrentPage { get; set; }

        void DisablePage(string page);

        void EnablePage(string pageName);

        IList<string> GetEnabledPageNames();

        string GetLeftPage();

        /// <summary>
        /// Returns, as an EDirection, the side page lies on compared with reference.
        /// </summary>
        EDirection GetPageSide(string page, string reference);

        string GetRightPage();

        bool IsEnabled(string page);

        string MasterPage { get; set; }

        string Name { get; set; }

        void RemovePage(string page);

        IList<IScrollablePageConfig> GetGroupPages();

        IScrollablePageConfig GetPage(string pageName);

    }
}
