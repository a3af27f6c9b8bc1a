/*
 * Declares the Lisy joystick mode display: write-only text, an image chosen from both master and
 * Lisy modes, and a button flag.
 */
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViLisyJoystickMode
    {
        IVmLisy ViewModelLisy { get; set; }

        string JoystickModeText { set; }

        void SetLisyJoystickModeImage(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode);

        bool BS10JoystickModeButtonVisible { get; set; }
    }
}
