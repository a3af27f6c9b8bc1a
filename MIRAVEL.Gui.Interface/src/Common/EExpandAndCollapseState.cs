/*
 * Expand and collapse values, in both verb and past-participle forms.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public enum EExpandAndCollapseState
    {
        Expand,
        Collapse,
        Collapsed,
        Expanded
    }
}
