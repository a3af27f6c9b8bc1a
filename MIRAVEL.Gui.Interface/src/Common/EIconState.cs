/*
 * Lists icon states; Error comes first, so it is the default zero value.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public enum EIconState
    {
        Error,
        Info,
        NoIcon,
        Warning,
    }
}
