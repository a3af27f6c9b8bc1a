/*
 * Panel button that toggles the device's location sender. It is available only when a device is
 * present and reports LocationSenderAvailable. Each press lets the base class set the icon and
 * then flips LocationSender.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonSenderOnOff : ButtonBase, ICommandButton
    {
        public ButtonSenderOnOff(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.SONDE_ONOFF;

        public override string FunctionText => resMessageText.Bp10ButtonPanelSenderOnOff;

        public override bool IsAvailable()
        {
            return m_Bop != null && m_Bop.LocationSenderAvailable;
        }

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                // Toggles instead of setting a fixed value, so the outcome depends on
                // LocationSender's current value.
                m_Bop.LocationSender = !m_Bop.LocationSender;
            }
        }
    }
}
