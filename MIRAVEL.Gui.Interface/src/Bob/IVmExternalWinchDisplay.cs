/*
 * External winch display view model with a linked view, a write-only IBP2Base device, and a unit
 * setter that takes EUnits.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmExternalWinchDisplay
    {
        IViExternalWinchDisplay View { get; set; }
        IBP2Base Device { set; }

        void SetUnit(EUnits aUnit);
    }
}
