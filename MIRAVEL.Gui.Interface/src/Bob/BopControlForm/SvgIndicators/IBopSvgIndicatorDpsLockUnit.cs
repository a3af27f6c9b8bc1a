/*
 * Adds write-only lock unit valve and lock unit states to an indicator that is also an IViBobBase.
 */
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators
{
    public interface IBopSvgIndicatorDpsLockUnit : IBopSvgIndicator, IViBobBase
    {
        ELockUnitValveState LockUnitValveState { set; }
        ELockUnitState LockUnitState { set; }
    }
}
