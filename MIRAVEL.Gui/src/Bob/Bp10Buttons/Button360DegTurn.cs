/*
 * Panel button that starts the device's 360-degree turn. It counts as available only when a device
 * object is present and that device reports Is360DegeTurnAvailable. A press first lets the base
 * class set the normal or red icon, then starts the turn if the button is still available.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class Button360DegTurn : ButtonBase, ICommandButton
    {
        public Button360DegTurn(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.DREH_360;

        public override string FunctionText => resMessageText.Bp10ButtonPanel360;

        public override bool IsAvailable()
        {
            return m_Bop != null && m_Bop.Is360DegeTurnAvailable;
        }

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                m_Bop.Start360DegTurn();
            }
        }
    }
}
