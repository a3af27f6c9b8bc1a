/*
 * Switches the application cursor between a busy hourglass and the normal arrow.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IAppCursor
    {
        void ShowHourglass();

        void ShowArrow();
    }
}
