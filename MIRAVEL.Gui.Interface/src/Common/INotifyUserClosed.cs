/*
 * A single callback invoked when a user closes the implementing object.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface INotifyUserClosed
    {
        void ClosedByUser();
    }
}
