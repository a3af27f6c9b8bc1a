/*
 * Shows the tilt of tractor and camera as two text lines and passes a click on the reset button to
 * the view model. The view model pushes names, values and availability flags through the setters.
 * Each setter stores its part and rebuilds both lines, so the order in which the values arrive
 * does not matter. The page hooks report the end of showing and hiding to the view model and never
 * block navigation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// Neigungsabgleich: zeigt die Neigung von Traktor und Kamera und setzt sie auf Knopfdruck auf
    /// null zurück.
    /// </summary>
    public class ucTiltCalibration : XtraUserControl, IViTiltCalibration, IScrollablePage, IScrollablePageHeaderInfo
    {
        private readonly LabelControl m_TractorLabel = new LabelControl { Dock = DockStyle.Top, Name = "tractorLabel" };
        private readonly LabelControl m_CameraLabel = new LabelControl { Dock = DockStyle.Top, Name = "cameraLabel" };
        private readonly SimpleButton m_ResetButton = new SimpleButton { Dock = DockStyle.Top, Height = 48, Name = "resetButton" };
        /// <summary>
        /// Set-only. Until it is set, the null checks drop button clicks and page notifications.
        /// </summary>
        private IVmTiltCalibration m_ViewModel;
        private string m_TractorName = string.Empty;
        private string m_CameraName = string.Empty;
        private double m_TractorTilt;
        private double m_CameraTilt;
        private bool m_TractorTiltAvailable;
        private bool m_CameraTiltAvailable;

        public ucTiltCalibration()
        {
            Name = "ucTiltCalibration";
            m_ResetButton.Text = resMessageText.TiltCalibration_Caption;
            m_ResetButton.Image = resMeasurementPictures.NeigeAbgleich1;
            m_ResetButton.Click += (aSender, aE) => m_ViewModel?.OnResetTilt();
            // Top-docked controls are laid out from the end of the collection backwards. The
            // tractor label, added last, therefore ends up topmost, then the camera label, then
            // the button.
            Controls.AddRange(new Control[] { m_ResetButton, m_CameraLabel, m_TractorLabel });
        }

        #region IViTiltCalibration

        public IVmTiltCalibration ViewModel { set { m_ViewModel = value; } }
        public bool TractorTiltAvailable { set { m_TractorTiltAvailable = value; UpdateTexts(); } }
        public double TractorTiltValue { set { m_TractorTilt = value; UpdateTexts(); } }
        /// <summary>
        /// A null name becomes empty, so the line then starts with ": ".
        /// </summary>
        public string TractorName { set { m_TractorName = value ?? string.Empty; UpdateTexts(); } }
        public bool CameraTiltAvailable { set { m_CameraTiltAvailable = value; UpdateTexts(); } }
        public double CameraTiltValue { set { m_CameraTilt = value; UpdateTexts(); } }
        public string CameraName { set { m_CameraName = value ?? string.Empty; UpdateTexts(); } }
        public bool TiltCalibrationButtonEnable { set { m_ResetButton.Enabled = value; } }

        #endregion

        /// <summary>
        /// Ein Gerät ohne Neigungsmesser zeigt "-" statt eines Werts.
        /// </summary>
        private void UpdateTexts()
        {
            // Example: name "Tractor", available, tilt 3.14 gives "Tractor: 3.1°", with the
            // decimal mark following the current culture. If the tilt is not available the line
            // reads "Tractor: -" whatever value is stored.
            m_TractorLabel.Text = m_TractorName + ": " + (m_TractorTiltAvailable ? m_TractorTilt.ToString("0.0") + "°" : "-");
            m_CameraLabel.Text = m_CameraName + ": " + (m_CameraTiltAvailable ? m_CameraTilt.ToString("0.0") + "°" : "-");
        }

        #region IScrollablePage

        /// <summary>
        /// Every hook answers true, so this page never holds up entering, leaving or closing.
        /// </summary>
        public bool CanLeave => true;
        public bool CanClose => true;
        public bool CanEnter => true;
        public bool StartShowing() => true;
        public bool StartHiding() => true;
        public bool Closing() => true;
        public void FinishedShowing() => m_ViewModel?.OnScrollVisibleComplete();
        public void FinishedHiding() => m_ViewModel?.OnScrollInvisibleComplete();

        public string HeaderText => resMessageText.TiltCalibration_Caption;
        public Image HeaderImage => resMeasurementPictures.TiltMeasurement24;
        public bool DisableHeader => false;
        public bool PreserveHeader => false;
        public string CloseTooltip => resMessageText.TiltCalibration_Close;
        public Image EnterImage => null;
        public string EnterTooltip => string.Empty;

        #endregion
    }
}
