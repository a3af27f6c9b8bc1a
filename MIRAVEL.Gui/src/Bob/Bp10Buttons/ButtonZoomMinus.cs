/*
 * Hold-to-repeat zoom-out button. A press zooms out once immediately and enables a 200 ms
 * repeating timer, and each timer tick zooms out again until release disables the timer. For
 * example, holding for one second gives one immediate step plus about five timer steps.
 */
using System.Timers;

using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;

using Timer = System.Timers.Timer;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonZoomMinus : ButtonBase, ICommandButton
    {
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, so ZoomMinus is called
        /// from the timer's thread rather than the caller's.
        /// </summary>
        private readonly Timer m_ZoomMinusTimer = new Timer();

        public ButtonZoomMinus(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
            m_ZoomMinusTimer.Enabled = false;
            m_ZoomMinusTimer.Interval = 200;
            m_ZoomMinusTimer.Elapsed += this.ZoomMinusTimerElapsed;
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.ZOOM_MINUS;

        public override string FunctionText => resMessageText.Bp10ButtonPanelZoomMinus;

        public override bool IsAvailable()
        {
            return m_Bop != null && m_Bop.ZoomAvailable;
        }

        /// <summary>
        /// Ticks do not recheck IsAvailable; they call ZoomMinus directly.
        /// </summary>
        private void ZoomMinusTimerElapsed(object aSender, ElapsedEventArgs aElapsedEventArgs) => m_Bop.ZoomMinus();

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            // The Enabled check keeps a repeated press while already held from adding an extra
            // immediate step.
            if (!m_ZoomMinusTimer.Enabled && IsAvailable())
            {
                m_Bop.ZoomMinus();
                m_ZoomMinusTimer.Enabled = true;
            }
        }

        public override void ExecuteButtonReleased()
        {
            base.ExecuteButtonReleased();

            m_ZoomMinusTimer.Enabled = false;
        }
    }
}
