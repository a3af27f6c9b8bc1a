/*
 * Adds a settable observer camera view model to IVmSvgPopup.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmSvgPopUpObserverCamera : IVmSvgPopup
    {
        IVmBobObserverCamera ViewModelObserverCamera { get; set; }
    }
}
