/*
 * Module view model that only accepts its tractor roll angle view.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobTractorRollAngle : IVmBobBase
    {
        IViBobTractorRollAngle View { set; }
    }
}
