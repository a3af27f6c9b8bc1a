/*
 * Empty class: the constructor does nothing and no state is held.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Bob
{
    public class JoystickSensivityManager
    {
        public JoystickSensivityManager()
        {

        }
    }
}
