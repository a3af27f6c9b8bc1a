/*
 * Lift center module with start-stop commands for centering and continuous centering, plus a
 * lift-click notification.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobLiftCenter : IVmBobBase
    {
        IViBobLiftCenter View { get; set; }

        void OnButtonStartStopLiftCenterClick();
        void OnButtonStartStopContinuousCentering();
        void LiftUpOrLiftDownWasClicked();
    }
}
