namespace MIRAVEL.Gui.Interface.Common
{
    public enum EExpandAndCollapseState
    {
        Expand,
        Collapse,
    }
}
