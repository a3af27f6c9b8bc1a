/*
 * Builds the length-counter calibration page shown inside a scrolling page host. The view model
 * writes the instruction, counter reading, unit and button states through set-only properties and
 * reads the entered distance back from ReferenceDistance; start, confirm and each edit of the
 * distance are forwarded to it. The page never blocks entering, leaving or closing, and it reports
 * finished showing and hiding to the view model. Until ViewModel is set, clicks and edits are
 * ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Toolbox;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Interface.Toolbox;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// Längenzähler-Abgleich: der Bediener gibt die gefahrene Referenzstrecke ein, startet am
    /// Anfang der Strecke und bestätigt am Ende.
    /// </summary>
    public class ucLcCalibration : XtraUserControl, IViLcCalibration, IScrollablePage, IScrollablePageHeaderInfo
    {
        private readonly LabelControl m_InstructionLabel = new LabelControl { Dock = DockStyle.Top, Name = "instructionLabel" };
        private readonly LabelControl m_LengthCounterLabel = new LabelControl { Dock = DockStyle.Top, Name = "lengthCounterLabel" };
        /// <summary>
        /// Accepts a decimal value with two fraction digits and shows no caption of its own.
        /// </summary>
        private readonly DXVerySimpleTextbox m_ReferenceDistanceEdit = new DXVerySimpleTextbox { Dock = DockStyle.Top, Name = "referenceDistanceEdit", PropertyRuleDataType = EDXDataType.Decimal, FractionDigits = 2, ShowLabelCaption = false };
        private readonly LabelControl m_UnitLabel = new LabelControl { Dock = DockStyle.Top, Name = "unitLabel" };
        private readonly SimpleButton m_StartButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "startButton", Text = "Start" };
        private readonly SimpleButton m_ConfirmButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "confirmButton", Text = "OK" };
        private IVmLcCalibration m_ViewModel;

        public ucLcCalibration()
        {
            Name = "ucLcCalibration";
            m_StartButton.Click += (aSender, aE) => m_ViewModel?.OnStartCalibration();
            m_ConfirmButton.Click += (aSender, aE) => m_ViewModel?.OnSaveLcCalibration();
            m_ReferenceDistanceEdit.EditValueChanged += (aSender, aE) => m_ViewModel?.OnRefDistanceValueChanged();
            // Top docking starts with the last control in the collection, so the instruction is on
            // top and the confirm button at the bottom.
            Controls.AddRange(new Control[] { m_ConfirmButton, m_StartButton, m_UnitLabel, m_ReferenceDistanceEdit, m_LengthCounterLabel, m_InstructionLabel });
        }

        #region IViLcCalibration

        public IVmLcCalibration ViewModel { set { m_ViewModel = value; } }
        public string Instruction { set { m_InstructionLabel.Text = value; } }
        public string LengthCounter { set { m_LengthCounterLabel.Text = value; } }
        public double ReferenceDistance => Convert.ToDouble(m_ReferenceDistanceEdit.EditValue);
        public bool ButtonStartEnable { get => m_StartButton.Enabled; set => m_StartButton.Enabled = value; }
        public bool ButtonConfirmEnable { get => m_ConfirmButton.Enabled; set => m_ConfirmButton.Enabled = value; }
        /// <summary>
        /// Shows the enum member's name as it is.
        /// </summary>
        public ELCUnit LcUnit { set { m_UnitLabel.Text = value.ToString(); } }

        #endregion

        #region IScrollablePage

        /// <summary>
        /// All checks return true, so the host is never held back by this page.
        /// </summary>
        public bool CanLeave => true;
        public bool CanClose => true;
        public bool CanEnter => true;
        public bool StartShowing() => true;
        public bool StartHiding() => true;
        public bool Closing() => true;
        public void FinishedShowing() => m_ViewModel?.OnScrollVisibleComplete();
        public void FinishedHiding() => m_ViewModel?.OnScrollInvisibleComplete();

        /// <summary>
        /// Header text and image come from resources; no enter image or tooltip is offered.
        /// </summary>
        public string HeaderText => resMessageText.LcCalibration_Caption;
        public Image HeaderImage => resMeasurementPictures.LengthCounterConfig24;
        public bool DisableHeader => false;
        public bool PreserveHeader => false;
        public string CloseTooltip => resMessageText.LcCalibration_Close;
        public Image EnterImage => null;
        public string EnterTooltip => string.Empty;

        #endregion
    }
}
