/*
 * Push-to-talk button: the intercom microphone is on while the button is held. A press sets
 * MicrophoneOn to true and a release sets it to false, in both cases only if the intercom exists.
 * The base class handles the icon first.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonMicrophon : ButtonBase, ICommandButton
    {
        /// <summary>
        /// Fetched once in the constructor. It stays null when no device is given or the device
        /// does not implement IIntercom.
        /// </summary>
        private readonly IIntercom m_Intercom;

        public ButtonMicrophon(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
            if (aBop != null)
            {
                m_Intercom = aBop.GetImplemented<IIntercom>();
            }
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.TALK;

        public override string FunctionText => resMessageText.Bp10ButtonPanelMicrophon;

        public override bool IsAvailable() => m_Intercom != null && m_Intercom.Exists;

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            if (IsAvailable())
            {
                m_Intercom.MicrophoneOn = true;
            }
        }

        public override void ExecuteButtonReleased()
        {
            base.ExecuteButtonReleased();

            // If the intercom stops reporting Exists while the button is held, the release does
            // not switch the microphone off.
            if (IsAvailable())
            {
                m_Intercom.MicrophoneOn = false;
            }
        }
    }
}
