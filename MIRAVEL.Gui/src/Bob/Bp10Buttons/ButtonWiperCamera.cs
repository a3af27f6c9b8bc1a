/*
 * Panel button that starts cleaning method 3 through the device's camera-cleaning manager. It is
 * available only when that manager exists and reports method 3 available. Unlike the cleaning
 * button for method 1, it never stops a running method: every available press simply starts method
 * 3.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.CameraCleaning;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonWiperCamera : ButtonBase, ICommandButton
    {
        public ButtonWiperCamera(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.WIPER_CAMERA;

        public override string FunctionText => resMessageText.Bp10ButtonPanelWiperCamera;

        public override bool IsAvailable()
        {
            ICameraCleaningManager CameraCleaning = m_Bop?.GetImplemented<ICameraCleaningManager>();
            if (CameraCleaning == null)
            {
                return false;
            }

            return CameraCleaning.IsCleaningMethodAvailable(ECleaningCameraMethod.CLEANING_METHOD_3);
        }

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                // The manager is fetched again on each press. The null-conditional call skips the
                // start if the manager is gone after the availability check.
                ICameraCleaningManager CameraCleaning = m_Bop?.GetImplemented<ICameraCleaningManager>();
                CameraCleaning?.StartMethod(ECleaningCameraMethod.CLEANING_METHOD_3);
            }
        }
    }
}
