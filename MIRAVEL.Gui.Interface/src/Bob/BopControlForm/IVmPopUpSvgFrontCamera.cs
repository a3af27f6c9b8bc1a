/*
 * Adds a read-only front camera view model to IVmSvgPopup.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmPopUpSvgFrontCamera : IVmSvgPopup
    {
        IVmBobFrontCamera ViewModelFrontCamera { get; }
    }
}
