/*
 * Adds a settable lateral guide view model to IVmSvgPopup.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmSvgPopUpLisy  : IVmSvgPopup
    {
        IVmBobLisyLateralGuide ViewModelLateralGuide { get; set; }
    }
}
