/*
 * Panel button that toggles the brake on the service system's KraData. It is available only when
 * the service system data, its ServiceSystemKraData and that object's KraData all exist. Each
 * press lets the base class set the icon and then flips BrakeOn.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonBrakeOnOff : ButtonBase, ICommandButton
    {
        public ButtonBrakeOnOff(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        private IServiceSystemKraData ServiceSystemKraData => ServiceSystemData?.ServiceSystemKraData;

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.BRAKE_ONOFF;

        public override string FunctionText => resMessageText.Bp10ButtonPanelBrakeOnOff;

        public override bool IsAvailable() => ServiceSystemKraData?.KraData != null;

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                // Toggles instead of setting a fixed value, so two presses bring the brake back to
                // its starting state.
                ServiceSystemKraData.KraData.BrakeOn = !ServiceSystemKraData.KraData.BrakeOn;
            }
        }
    }
}
