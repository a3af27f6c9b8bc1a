/*
 * Adds a settable coupler packer view model to IVmSvgPopup.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmPopUpSvgDpsPacker : IVmSvgPopup
    {
        IVmBobDpsPacker ViewModelCouplerPacker { get; set; }
    }
}
