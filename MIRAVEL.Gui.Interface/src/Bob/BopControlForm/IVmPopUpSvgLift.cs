/*
 * Adds settable lift and lift centre view models to IVmSvgPopup.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmPopUpSvgLift : IVmSvgPopup
    {
        IVmBobLift ViewModelLift { get; set; }
        IVmBobLiftCenter ViewModelLiftCenter { get; set; }
    }
}
