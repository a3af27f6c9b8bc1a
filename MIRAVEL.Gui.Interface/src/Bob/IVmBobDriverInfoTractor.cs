/*
 * Tractor driver info click handlers for brake, holding current on-off and steps, and reverse
 * drive.
 */
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobDriverInfoTractor
    {
        void OnBreakOnClick();
        void OnHoldingCurrentOnOffClick();
        void OnHoldingCurrentMinusClick();
        void OnHoldingCurrentPlusClick();
        void OnActiveReverseDriveClick();
    }
}
