/*
 * Dps lock unit module whose view is an SVG indicator and can only be set.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobDpsLockUnit : IVmBobBase
    {
        IBopSvgIndicatorDpsLockUnit View { set; }
    }
}
