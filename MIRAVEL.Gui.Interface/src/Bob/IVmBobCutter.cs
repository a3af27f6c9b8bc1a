/*
 * Cutter module with a write-only view and a command that takes the wanted on state.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCutter : IVmBobBase
    {
        IViBobCutter View { set; }

        void SwitchCutterOn(bool aSwitchOn);
    }
}
