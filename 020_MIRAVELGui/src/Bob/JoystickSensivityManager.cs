using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.DataProcessing;
using MIRAVEL.Common.Interface.DataProcessing.Gui;

namespace MIRAVEL.Gui.Bob
{
    /// <summary>
    /// Holds no state or behaviour.
    /// </summary>
    public class JoystickSensivityManager
    {
        public JoystickSensivityManager()
        {

        }
    }
}
