/*
 * Two read-only flags: one to keep the page's parent and one to create a dummy image.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePagePreserveParent
    {
        bool PreserveParent { get; }
        bool CreateDummyImage { get; }
    }
}
