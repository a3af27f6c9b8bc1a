/*
 * A DevExpress user control that shows one or two measurement results, each with a caption, a size
 * text and a unit label, plus either a copy-to-clipboard button or a bar with an OK and a
 * save-and-OK button. The host fills the write-only properties and sets the two show flags, which
 * together decide which of those buttons are visible. Button clicks and the Return and Ctrl+Return
 * keys all end in the TransferResults event, whose argument is true for the save variant and false
 * for plain OK. SetFocus puts focus on the OK button when it is shown.
 */
using DevExpress.Utils;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Measurement.Interface;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    public partial class ucMeasurementDamageResult : DevExpress.XtraEditors.XtraUserControl, IViMeasurementResult, IFocusable
    {
        #region Members
        /// <summary>
        /// Backing fields for the two show flags; each setter reads the other flag through its
        /// getter, so the final visibility is the same whichever flag is set first.
        /// </summary>
        private Boolean m_ShowOKButton;
        private Boolean m_ShowOkAndSavePicButton;
        #endregion

        #region Construction
        public ucMeasurementDamageResult()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties      
        #region Diameter
        /// <summary>
        /// Shows or hides the second result panel and switches the outer panel between two fixed
        /// heights, 189 with the second row and 115 without it.
        /// </summary>
        public bool Result2Visible
        {
            set
            {
                result2_panelControl.Visible = value;
                if (value)
                {
                    panelControl1.Height = 189;                    
                }
                else
                {
                    panelControl1.Height = 115;
                }
            }
        }
        #endregion

        #region IViMeasurementResult


        /// <summary>
        /// The result properties are set-only and write straight into the labels, so the host
        /// cannot read a value back from this control.
        /// </summary>
        public string ResultLabel { set { result_labelControl.Text = value; } }

        public string Result2Label { set { result2_labelControl.Text = value; } }
        
        public String ResultSize { set { resultSize_lableControl.Text = value; } }
                
        public String Result2Size { set { result2Size_labelControl.Text = value; } }
        
        /// <summary>
        /// Only the first row's image changes; the second row keeps the image assigned in the
        /// designer.
        /// </summary>
        public Bitmap ResultIcon { set { resultImage_labelControl.Appearance.Image = value;  } }
        #endregion
        
        //SimpleButton Click
        private void simpleButton_DiameterClipboard_Click(object sender, EventArgs e)
        {
            // Put the string onto the system clipboard.
            Clipboard.SetText(resultSize_lableControl.Text);
        }

        public bool ShowOKButton
        {
            get
            {
                return m_ShowOKButton;
            }
            set
            {
                m_ShowOKButton = value;
                // The clipboard button shows only when neither bar button is wanted. For example,
                // ShowOKButton false with ShowOkAndSavePicButton true hides the clipboard button
                // and shows the bar.
                simpleButton_DiameterClipboard.Visible = !value && !this.ShowOkAndSavePicButton;
                OKButton_layoutControl.Visible = value || this.ShowOkAndSavePicButton;

                // Only the OK item is toggled here; the save item is left to
                // ShowOkAndSavePicButton.
                if (value)
                {
                    layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        public bool ShowOkAndSavePicButton
        {
            get
            {
                return m_ShowOkAndSavePicButton;
            }
            set
            {
                m_ShowOkAndSavePicButton = value;
                OKButton_layoutControl.Visible = value || this.ShowOKButton;
                simpleButton_DiameterClipboard.Visible = !value && !this.ShowOKButton;
                if (value)
                {
                    layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// A 3D object gets the plain OK image with the 3D-object tooltip; a picture and any other
        /// value get the save-picture image and tooltip.
        /// </summary>
        public EMeasurementImage OkAndSavePicButtonImage
        {
            set
            {
                switch (value)
                {
                    case EMeasurementImage.iTiff3DObject:
                        this.buttonSavePicAndOK.Image = resMeasurementPictures.Ok24;
                        this.buttonSavePicAndOK.ToolTip = resMessageText.CloseMeasurementAndSave3DObjekt;
                        break;
                    case EMeasurementImage.iTiffPicture:
                        this.buttonSavePicAndOK.Image = resMeasurementPictures.SavePicAndOk24;
                        this.buttonSavePicAndOK.ToolTip = resMessageText.CloseMeasurementAndSavePicture;
                        break;
                    default:
                        this.buttonSavePicAndOK.Image = resMeasurementPictures.SavePicAndOk24;
                        this.buttonSavePicAndOK.ToolTip = resMessageText.CloseMeasurementAndSavePicture;
                        break;
                }
            }            
        }

        public string OkAndSavePicText
        {
            set
            {
                this.buttonSavePicAndOK.Text = value;
            }
        }

        /// <summary>
        /// Both rows get the same unit string, and the argument is dereferenced without a null
        /// check.
        /// </summary>
        public void InitImperialMetricUnitSystem(IMetricImperialSettings aMetricImperialSettings)
        {
            this.labelControlUnit1.Text = aMetricImperialSettings.UnitStringMilliMeterOrInch;
            this.labelControlUnit2.Text = aMetricImperialSettings.UnitStringMilliMeterOrInch;
        }
        #endregion

        #region Event
        public event TransferResultsHandler TransferResults;

        /// <summary>
        /// Return raises false when the OK button has focus, true when the save button has focus,
        /// and false otherwise; Ctrl+Return always raises true. Every branch requires
        /// m_ShowOKButton, and a key counts as processed only if a handler was attached.
        /// </summary>
        public bool ProcessCmdKeyIntern(ref Message msg, Keys keyData)
        {
            Boolean processed = false;

            switch (keyData)
            {
                case Keys.Return:
                    if (m_ShowOKButton && buttonOK2.Focused)
                    {
                        // Only react when "TransferResults" is set; the code may be called by a message box behind.
                        if (TransferResults != null)
                        {
                            TransferResults(false);
                            processed = true;
                        }
                    }
                    else if (m_ShowOKButton && buttonSavePicAndOK.Focused)
                    {
                        // Only react when "TransferResults" is set; the code may be called by a message box behind.
                        if (TransferResults != null)
                        {
                            TransferResults(true);
                            processed = true;
                        }
                    }
                    else if (m_ShowOKButton)
                    {
                        // Only react when "TransferResults" is set; the code may be called by a message box behind.
                        if (TransferResults != null)
                        {
                            TransferResults(false);
                            processed = true;
                        }
                    }
                    break;

                case Keys.Control | Keys.Return:
                    if (m_ShowOKButton)
                    {
                        // Only react when "TransferResults" is set; the code may be called by a message box behind.
                        if (TransferResults != null)
                        {
                            TransferResults(true);
                            processed = true;
                        }
                    }
                    break;
            }

            return processed;
        }
        /// <summary>
        /// A handled key returns true at once so base processing never sees it; anything else goes
        /// on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Process key
            if (this.ProcessCmdKeyIntern(ref msg, keyData))
            {
                return true;   // Key handled!
            }

            // Pass down to base class
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region IFocusable Members

        /// <summary>
        /// Returns whatever Focus() reports, which is false when the target cannot take focus at
        /// that moment.
        /// </summary>
        public bool SetFocus()
        {
            Boolean result = false;
            if (m_ShowOKButton)
            {
                result = buttonOK2.Focus();
            }
            else 
            {
                result = this.Focus();
            }
            return result;
        }

        #endregion

        #region Event Handling
        /// <summary>
        /// Mouse clicks raise the same event values as the keyboard path: false here, true for the
        /// save button. Without a subscriber, nothing happens.
        /// </summary>
        private void buttonOK2_Click(object sender, EventArgs e)
        {
            if (this.TransferResults != null)
                this.TransferResults(false);
        }

        private void buttonSavePicAndOK_Click(object sender, EventArgs e)
        {
            if (this.TransferResults != null)
                this.TransferResults(true);
        }
        #endregion
    }
}
