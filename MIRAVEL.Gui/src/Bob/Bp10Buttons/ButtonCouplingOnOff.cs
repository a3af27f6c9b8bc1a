/*
 * Panel button that toggles the winch coupling in the service system's winch data. It is available
 * whenever that winch data object exists. Each press lets the base class set the icon and then
 * flips CouplingOn.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonCouplingOnOff : ButtonBase, ICommandButton
    {
        public ButtonCouplingOnOff(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        private IServiceSystemWinchData ServiceSystemWinchData => ServiceSystemData?.ServiceSystemWinchData;

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.COUPLING_ONOFF;

        public override string FunctionText => resMessageText.Bp10ButtonPanelCouplingOnOff;

        public override bool IsAvailable() => ServiceSystemWinchData != null;

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                // Toggles instead of setting a fixed value, so the resulting state depends on the
                // current value of CouplingOn.
                ServiceSystemWinchData.CouplingOn = !ServiceSystemWinchData.CouplingOn;
            }
        }
    }
}
