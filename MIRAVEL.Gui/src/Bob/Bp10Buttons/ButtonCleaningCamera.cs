/*
 * Panel button that starts or stops cleaning method 1 through the camera-cleaning manager provided
 * by the device. It is available only when the device provides that manager and the manager
 * reports method 1 as available.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.CameraCleaning;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    internal class ButtonCleaningCamera : ButtonBase, ICommandButton
    {
        public ButtonCleaningCamera(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.CLEANING_CAMERA;

        public override string FunctionText => resMessageText.Bp10ButtonPanelCleaningCamera;

        public override bool IsAvailable()
        {
            ICameraCleaningManager CameraCleaning = m_Bop?.GetImplemented<ICameraCleaningManager>();
            if (CameraCleaning == null)
            {
                return false;
            }

            return CameraCleaning.IsCleaningMethodAvailable(ECleaningCameraMethod.CLEANING_METHOD_1);
        }

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                // The manager is fetched again here instead of being kept in a field, so each
                // press uses whatever the device provides at that moment. The null check covers
                // the manager going away after IsAvailable returned.
                ICameraCleaningManager CameraCleaning = m_Bop?.GetImplemented<ICameraCleaningManager>();
                if (CameraCleaning == null)
                {
                    return;
                }

                // Whatever method is currently running is stopped, not only method 1. Only when
                // nothing is running does the press start method 1.
                if (CameraCleaning.IsCleaningMethodRunning)
                {
                    CameraCleaning.StopCurrentMethod();
                }
                else
                {
                    CameraCleaning.StartMethod(ECleaningCameraMethod.CLEANING_METHOD_1);
                }
            }
        }
    }
}
