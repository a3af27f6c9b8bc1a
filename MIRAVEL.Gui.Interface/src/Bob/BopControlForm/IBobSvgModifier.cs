/*
 * Edits an ISvgDocumentWrapper passed in, using its settable IVmBobSvg and IBop and a mirrored
 * flag; it returns nothing, so every change goes through that wrapper.
 */
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IBobSvgModifier
    {
        IVmBobSvg VmBobSvg { get; set; }
        IBop Device { get; set; }
        void ModifySvgImage(ISvgDocumentWrapper aSvgDocument, bool aIsMirrored);
    }
}
