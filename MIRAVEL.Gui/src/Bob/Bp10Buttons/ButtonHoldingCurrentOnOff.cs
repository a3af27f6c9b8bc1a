/*
 * Panel button that toggles HoldingOn on the service system's KRA data. Availability requires
 * KraData to exist, although the flag that is flipped belongs to ServiceSystemKraData itself. Each
 * press lets the base class set the icon before toggling.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonHoldingCurrentOnOff : ButtonBase, ICommandButton
    {
        public ButtonHoldingCurrentOnOff(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        private IServiceSystemKraData ServiceSystemKraData => ServiceSystemData?.ServiceSystemKraData;

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.HOLDING_CURRENT_ONOFF;

        public override string FunctionText => resMessageText.Bp10ButtonPanelHoldingCurrentOnOff;

        public override bool IsAvailable() => ServiceSystemKraData?.KraData != null;

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                // Toggles instead of setting a fixed value, so two presses restore the original
                // state.
                ServiceSystemKraData.HoldingOn = !ServiceSystemKraData.HoldingOn;
            }
        }
    }
}
