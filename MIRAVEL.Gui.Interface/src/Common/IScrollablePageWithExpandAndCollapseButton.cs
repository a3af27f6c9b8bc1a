/*
 * Settable expand or collapse state for a page button, plus its visibility.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePageWithExpandAndCollapseButton
    {
        EExpandAndCollapseState ButtonState { get; set; }
        bool ButtonVisible { get; }
    }
}
