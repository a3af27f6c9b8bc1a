/*
 * Pipe ventilation module with a write-only view and one switch command.
 */
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobPipeVentilation : IVmBobBase
    {
        IViBobPipeVentilation View { set; }

        void SwitchVentilation();
    }
}
