/*
 * Placeholder for an unassigned slot. It is always available, so its label never gets the
 * not-available suffix, yet a press shows the red icon because the base class excludes EMPTY.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonEmpty : ButtonBase, ICommandButton
    {
        public ButtonEmpty(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.EMPTY;

        public override string FunctionText => resMessageText.Bp10ButtonPanelEmpty;

        public override bool IsAvailable()
        {
            return true;
        }
    }
}
