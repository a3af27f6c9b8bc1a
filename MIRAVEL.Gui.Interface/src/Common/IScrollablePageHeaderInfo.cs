/*
 * Read-only header data for a page: text, images, close and enter tooltips, and flags to disable
 * or keep the header.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePageHeaderInfo
    {
        string HeaderText { get; }
        Image HeaderImage { get; }
        bool DisableHeader { get; }
        bool PreserveHeader { get; }
        string CloseTooltip { get; }
        Image EnterImage { get; }
        string EnterTooltip { get; }
    }
}
