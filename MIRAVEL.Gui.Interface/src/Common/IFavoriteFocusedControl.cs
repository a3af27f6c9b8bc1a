using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Use one method to determine the favorite focused control
    /// </summary>
    public interface IFavoriteFocusedControl
    {
        Control FavoriteFocusedControl();
    }
}
