/*
 * Module view model that only accepts its tractor motor currents view.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobTractorMotorCurrents : IVmBobBase
    {
        IViBobTractorMotorCurrents View { set; }
    }
}
