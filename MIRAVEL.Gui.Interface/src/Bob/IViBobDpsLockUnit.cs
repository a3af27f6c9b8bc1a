/*
 * Exposes the lock unit's nullable pressure value and its valve state, both readable and writable.
 */
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobDpsLockUnit
    {
        decimal? LockUnitPressureValue { get; set; }

        ELockUnitValveState LockUnitValveState { get; set; }
    }
}
