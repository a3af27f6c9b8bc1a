using System.Windows.Forms;

namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
    /// <summary>
    /// Dialog shown when a joystick fails; it lets the user retry reading it.
    /// </summary>
    public interface IJoystickError
    {
        DialogResult ShowModal(IJoystickReader aJoystickReader, string aFriendlyName);
    }
}
