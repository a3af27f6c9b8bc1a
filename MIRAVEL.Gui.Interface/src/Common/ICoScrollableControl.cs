/*
 * Callbacks raised once a scroll into or out of view has finished.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface ICoScrollableControl
    {
        void OnScrollVisibleComplete();

        void OnScrollInvisibleComplete();
    }
}
