/*
 * Hold-to-move button for lowering the lift. A press calls LiftDown and a release calls LiftStop,
 * in both cases only while the lift is reported available. The base class sets the icon on press
 * and clears it on release.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonLiftDown : ButtonBase, ICommandButton
    {
        /// <summary>
        /// Fetched once in the constructor. It stays null when no device is given or the device
        /// does not implement it, which leaves the button unavailable for its whole lifetime.
        /// </summary>
        private readonly IKraData m_KraData;

        public ButtonLiftDown(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
            if (aBop != null)
            {
                m_KraData = aBop.GetImplemented<IKraData>();
            }
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.LIFT_DOWN;

        public override string FunctionText => resMessageText.Bp10ButtonPanelLiftDown;

        public override bool IsAvailable() => m_KraData != null && m_KraData.LiftAvailable;

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                m_KraData.LiftDown();
            }
        }

        public override void ExecuteButtonReleased()
        {
            base.ExecuteButtonReleased();

            // The stop is sent only if the lift is still reported available at the moment of
            // release.
            if (IsAvailable())
            {
                m_KraData.LiftStop();
            }
        }
    }
}
