/*
 * Adds cutter bracing and cutter blast view models to IVmSvgPopup.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmPopUpSvgBracing : IVmSvgPopup
    {
        IVmBobCutterBracing ViewModelBracing { get; set; }
        IVmBobCutterBlast ViewModelBlast { get; set; }
    }
}
