/*
 * Panel button that toggles the device's laser. It is available only when a device is present and
 * reports LaserAvailable. Each press lets the base class set the icon and then flips Laser.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonLaseOnOff : ButtonBase, ICommandButton
    {
        public ButtonLaseOnOff(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.LASER_ONOFF;

        public override string FunctionText => resMessageText.Bp10ButtonPanelLaserOnOff;

        public override bool IsAvailable()
        {
            return m_Bop != null && m_Bop.LaserAvailable;
        }

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                m_Bop.Laser = !m_Bop.Laser;
            }
        }
    }
}
