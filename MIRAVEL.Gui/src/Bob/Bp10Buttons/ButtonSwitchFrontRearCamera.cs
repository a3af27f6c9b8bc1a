/*
 * Panel button that switches between the front and rear camera through the rear-camera view model
 * of the smart info panel. It acts on release, not on press: the press only lets the base class
 * set the icon. The release clears the icon and then, if a rear camera is available, triggers the
 * same handler as clicking the rear-camera control.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonSwitchFrontRearCamera : ButtonBase, ICommandButton
    {
        private readonly IVmBobRearCamera m_VmBobRearCamera;

        public ButtonSwitchFrontRearCamera(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
            // Without a device, the view model is never looked up and stays null, so the button
            // reports itself unavailable.
            if (aBop == null)
            {
                return;
            }

            // The info panel is resolved from the container by name, and the rear-camera view
            // model is taken from it once. It is not refreshed later.
            IVmEdeSmartInfoPanel VmEdeSmartInfoPanel = ContainerProvider.GetInstance<IVmEdeSmartInfoPanel>("VmEdeSmartInfoPanel");
            m_VmBobRearCamera = VmEdeSmartInfoPanel.GetViewModel<IVmBobRearCamera>();
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.SWITCH_FRONT_REAR_CAMERA;

        public override string FunctionText => resMessageText.P10ButtonPanelSwitchFrontRearCamera;

        public override bool IsAvailable()
        {
            return m_VmBobRearCamera != null && m_VmBobRearCamera.RearCameraAvailable;
        }

        public override void ExecuteButtonReleased()
        {
            base.ExecuteButtonReleased();

            if (IsAvailable())
            {
                m_VmBobRearCamera.OnRearCameraClick();
            }
        }
    }
}
