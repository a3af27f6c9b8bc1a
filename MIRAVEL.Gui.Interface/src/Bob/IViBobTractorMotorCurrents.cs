/*
 * Adds a write-only view model to the Ede tractor motor currents view.
 */
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobTractorMotorCurrents : IViBobBase,IViTractorMotorCurrents
    {
        IVmBobTractorMotorCurrents ViewModel { set; }
    }
}
