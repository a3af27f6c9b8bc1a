/*
 * Displays the two-laser focus check: an instruction line with a state icon, and three result
 * lines for the two laser spots and their distance. Buttons start the check, start the measurement
 * or go back. The view model drives the display through the setters, SetInstructionIcon and the
 * SetResult methods, and receives button clicks and page events in return. Two paths lead out of
 * the page: the back button calls CloseView, which raises CloseRequested, and the Closing hook
 * tells the view model before allowing the close.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// Prüfung des Laserfokus der Zwei-Laser-Kamera: Anweisung mit Symbol, die Messwerte der
    /// beiden Laserpunkte und ihres Abstands, die Prüfung starten, zurück zur Messung bzw. Messung starten.
    /// </summary>
    public class ucVerify2LaserFocus : XtraUserControl, IViVerify2LaserFocus, IScrollablePage, IScrollablePageHeaderInfo, IScrollablePageCloseable
    {
        private readonly LabelControl m_InstructionLabel = new LabelControl { Dock = DockStyle.Top, Name = "instructionLabel", ImageAlignToText = ImageAlignToText.LeftCenter };
        /// <summary>
        /// Index 0 is spot 0, index 1 is spot 1 and index 2 is the distance. SetResultValues and
        /// SetResultValuesSymbol both rely on this order.
        /// </summary>
        private readonly LabelControl[] m_ResultLabels =
        {
            new LabelControl { Dock = DockStyle.Top, Name = "spot0Label", ImageAlignToText = ImageAlignToText.LeftCenter },
            new LabelControl { Dock = DockStyle.Top, Name = "spot1Label", ImageAlignToText = ImageAlignToText.LeftCenter },
            new LabelControl { Dock = DockStyle.Top, Name = "distanceLabel", ImageAlignToText = ImageAlignToText.LeftCenter }
        };
        private readonly SimpleButton m_BackButton = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Name = "backButton" };
        private readonly SimpleButton m_StartButton = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Name = "startMeasurementButton" };
        /// <summary>
        /// Starts disabled. Only SetInstructionIcon with the start-verify state enables it.
        /// </summary>
        private readonly SimpleButton m_VerifyButton = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Name = "verifyLaserButton", Enabled = false };

        public ucVerify2LaserFocus()
        {
            Name = "ucVerify2LaserFocus";
            m_BackButton.Image = resMeasurementPictures.Close24;
            m_BackButton.Click += (aSender, aE) => CloseView();
            m_StartButton.Text = resMessageText.Button_Verify2LaserRecordStart;
            m_StartButton.Image = resMeasurementPictures.Verify2LaserRecordPlay24;
            // Clicks on the start and verify buttons are dropped while ViewModel is null.
            m_StartButton.Click += (aSender, aE) => ViewModel?.StartMeasurement();
            m_VerifyButton.Text = resMessageText.Measurement_Verify2LaserFocusCaption;
            m_VerifyButton.Image = resMeasurementPictures.Verify2LaserFocus24;
            m_VerifyButton.Click += (aSender, aE) => ViewModel?.VerifyLaser();
            Controls.AddRange(m_ResultLabels);
            Controls.AddRange(new Control[] { m_InstructionLabel, m_VerifyButton, m_BackButton, m_StartButton });
            // Puts zero values into the result lines before any result arrives.
            SetResultToSero();
        }

        #region IViVerify2LaserFocus

        public IVmVerify2LaserFocus ViewModel { get; set; }
        /// <summary>
        /// Returns the control itself, so callers can marshal calls onto its UI thread.
        /// </summary>
        public Control SynchronizingObject => this;
        public string InstructionText { set { m_InstructionLabel.Text = value; } }
        public bool ButtonBackEnabled { get => m_BackButton.Enabled; set => m_BackButton.Enabled = value; }
        public bool ButtonStartMeasurementEnabled { get => m_StartButton.Enabled; set => m_StartButton.Enabled = value; }

        public void SetInstructionIcon(EVerify2LaserFocusState aEVerify2LaserFocusState)
        {
            // The check is started from the state that asks for it.
            m_VerifyButton.Enabled = aEVerify2LaserFocusState == EVerify2LaserFocusState.StartVerify2LaserFocus;
            // Good and bad results each get their own icon. Every other state, including the
            // start-verify state, shows the start icon.
            m_InstructionLabel.Appearance.Image = aEVerify2LaserFocusState == EVerify2LaserFocusState.KameraCheckedGood ? resMeasurementPictures.Verfiy2LaserFocusOkay
                : aEVerify2LaserFocusState == EVerify2LaserFocusState.KameraCheckedBad ? resMeasurementPictures.Verfiy2LaserFocusBad : resMeasurementPictures.Verfiy2LaserFocusStartVerify;
        }

        /// <summary>
        /// Setzt die drei Messwerte auf 0 und entfernt ihre Symbole.
        /// </summary>
        public void SetResultToSero()
        {
            // The names are passed empty, so each line reads " 0": a space, then the zero.
            SetResultValues("0", "0", "0", string.Empty, string.Empty, string.Empty);
            foreach (LabelControl label in m_ResultLabels)
            {
                label.Appearance.Image = null;
            }
        }

        /// <summary>
        /// Values come first and names last. Each line is built as "name value", so "Spot 0" with
        /// "1.2" gives "Spot 0 1.2".
        /// </summary>
        public void SetResultValues(string aSpot0Result, string aSpot1Result, string aDistanceResult, string aSpot0, string aSpot1, string aDistance)
        {
            m_ResultLabels[0].Text = aSpot0 + " " + aSpot0Result;
            m_ResultLabels[1].Text = aSpot1 + " " + aSpot1Result;
            m_ResultLabels[2].Text = aDistance + " " + aDistanceResult;
        }

        public void SetResultValuesSymbol(bool aSpot0, bool aSpot1, bool aDistance)
        {
            // Packs the flags in the order of m_ResultLabels so that index i matches line i. True
            // shows the OK icon and false the error icon.
            bool[] results = { aSpot0, aSpot1, aDistance };
            for (int i = 0; i < results.Length; i++)
            {
                m_ResultLabels[i].Appearance.Image = results[i] ? resMeasurementPictures.Verify2LaserRecordOk24 : resMeasurementPictures.Verify2LaserRecordError24;
            }
        }

        public void CloseView()
        {
            // Raises the event only when there is a subscriber; with none, the back button has no
            // effect.
            CloseRequested?.Invoke();
        }

        #endregion

        #region IScrollablePage

        public event CloseRequestedHandler CloseRequested;
        public bool CanLeave => true;
        public bool CanClose => true;
        public bool CanEnter => true;
        public bool StartShowing() => true;
        public bool StartHiding() => true;

        public bool Closing()
        {
            // The view model learns of the close first. The return value is always true, so
            // closing is never refused.
            ViewModel?.OnClosing();
            return true;
        }

        public void FinishedShowing()
        {
        }

        public void FinishedHiding() => ViewModel?.OnScrollInvisibleComplete();

        public string HeaderText => resMessageText.Measurement_Verify2LaserFocusCaption;
        public Image HeaderImage => resMeasurementPictures.Verify2LaserFocus24;
        public bool DisableHeader => false;
        public bool PreserveHeader => false;
        public string CloseTooltip => resMessageText.Measurement_Verify2LaserFocusHint;
        public Image EnterImage => null;
        public string EnterTooltip => string.Empty;

        #endregion
    }
}
