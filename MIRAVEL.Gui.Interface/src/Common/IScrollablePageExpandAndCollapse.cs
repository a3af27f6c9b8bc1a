/*
 * Flags saying whether a page collapses or expands after showing or hiding, plus optional widths
 * for those moments.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePageExpandAndCollapse
    {
        bool AutoCollapseAfterShowing { get; }
        bool AutoExpandAfterShowing { get; }
        bool AutoCollapseAfterHiding { get; }
        bool AutoExpandAfterHiding { get; }
        int? WidthAfterFinishedShowing { get; set; }
        int? WidthAfterFinishedHiding { get; set; }
    }
}
