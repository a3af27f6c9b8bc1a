/*
 * Extends IVmSvgPopup with read-only tractor settings, Lisy, cutter bracing and cutter blast view
 * models and a write-only IBop device; the alias resolves to this namespace's own IVmSvgPopup.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Bob;
using IVmSvgPopup = MIRAVEL.Gui.Interface.Bob.BopControlForm.IVmSvgPopup;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmPopUpTractor : IVmSvgPopup
    {
        IVmBobTractorSettings ViewModelTractorSettings { get; }
        IVmBobLisy ViewModelLisy { get; }
        IVmBobCutterBracing ViewModelCutterBracing { get; }

        IBop Device { set; }
        IVmBobCutterBlast ViewModelCutterBlast { get; }
    }
}
