/*
 * Adds a settable rear camera view model to IVmSvgPopup.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmPopUpSvgRearCamera : IVmSvgPopup
    {
        IVmBobRearCamera ViewModelRearCamera { get; set; }
    }
}
