/*
 * Hold-to-repeat zoom-in button. A press zooms in once immediately and enables a 200 ms repeating
 * timer, and each timer tick zooms in again until release disables the timer. For example, holding
 * for one second gives one immediate step plus about five timer steps.
 */
using System.Timers;

using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;

using Timer = System.Timers.Timer;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonZoomPlus : ButtonBase, ICommandButton
    {
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, so ZoomPlus is called from
        /// the timer's thread rather than the caller's.
        /// </summary>
        private readonly Timer m_ZoomPlusTimer = new Timer();

        public ButtonZoomPlus(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
            m_Bop = aBop;
            m_ViewFeedback = aViewFeedback;
            m_ZoomPlusTimer.Enabled = false;
            m_ZoomPlusTimer.Interval = 200;
            m_ZoomPlusTimer.Elapsed += this.ZoomPlusTimerElapsed;
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.ZOOM_PLUS;

        public override string FunctionText => resMessageText.Bp10ButtonPanelZoomPlus;

        public override bool IsAvailable()
        {
            return m_Bop != null && m_Bop.ZoomAvailable;
        }

        /// <summary>
        /// Ticks do not recheck IsAvailable; they call ZoomPlus directly.
        /// </summary>
        private void ZoomPlusTimerElapsed(object aSender, ElapsedEventArgs aElapsedEventArgs) => m_Bop.ZoomPlus();

        public override void ExecuteButtonPressed()
        {
            base.ExecuteButtonPressed();

            // The Enabled check keeps a repeated press while already held from adding an extra
            // immediate step.
            if (!m_ZoomPlusTimer.Enabled && IsAvailable())
            {
                m_Bop.ZoomPlus();
                m_ZoomPlusTimer.Enabled = true;
            }
        }

        public override void ExecuteButtonReleased()
        {
            base.ExecuteButtonReleased();

            m_ZoomPlusTimer.Enabled = false;
        }
    }
}
