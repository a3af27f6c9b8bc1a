/*
 * Panel button that toggles the winch in the service system's winch data. It is available whenever
 * that winch data object exists. Each press lets the base class set the icon and then flips
 * WinchOn.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonWinchOnOff : ButtonBase, ICommandButton
    {
        public ButtonWinchOnOff(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        private IServiceSystemWinchData ServiceSystemWinchData => ServiceSystemData?.ServiceSystemWinchData;

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.WINCH_ONOFF;

        public override string FunctionText => resMessageText.Bp10ButtonPanelWinchOnOff;

        public override bool IsAvailable() => ServiceSystemWinchData != null;

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                // Toggles instead of setting a fixed value, so two presses restore the original
                // winch state.
                ServiceSystemWinchData.WinchOn = !ServiceSystemWinchData.WinchOn;
            }
        }
    }
}
