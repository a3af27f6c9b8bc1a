namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// What a page asks of the menu content control after it was shown or hidden, sent with the
    /// expand and collapse application events.
    /// </summary>
    public class ExpandAndCollapseInfos
    {
        public IScrollablePageExpandAndCollapse Page { get; set; }
        public bool AutoCollapseAfterFinishedShowing { get; set; }
        public bool AutoExpandAfterFinishedShowing { get; set; }
        public bool AutoCollapseAfterFinishedHiding { get; set; }
        public bool AutoExpandAfterFinishedHiding { get; set; }
        public bool ExpandOrCollapseAfterClick { get; set; }
        public int? WidthAfterFinishedShowing { get; set; }
        public int? WidthAfterFinishedHiding { get; set; }
    }
}
