/*
 * Exposes only an Initialize call.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmJoystickCtrl
    {
        void Initialize();
    }
}
