/*
 * Adds one settable cutter blast view model to IVmSvgPopup.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmPopUpSvgCutterCam : IVmSvgPopup
    {
        IVmBobCutterBlast ViewModel { get; set; }
    }
}
