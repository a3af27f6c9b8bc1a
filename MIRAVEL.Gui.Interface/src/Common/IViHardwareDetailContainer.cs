/*
 * A page whose shown detail page is replaced by setting DetailControl.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViHardwareDetailContainer : IScrollablePage
    {
        IScrollablePage DetailControl { set; }
    }
}
