/*
 * Connects a DevExpress panel of overlay settings to a view model of type
 * IVmEdePSVTG2GSecondLevelConfig, in both directions. User actions (checkbox toggles, button
 * clicks, colour picks from one shared popup, the alpha slider) are passed to the matching
 * view-model On... method. The view model pushes state back through the public Set...Control
 * methods, which change the controls inside an m_ControlIsSetFromCode guard so those updates are
 * not reported back. Colour picking takes two steps: clicking one of three drop-down buttons
 * records the target in m_ColorChooser, then a palette button sends its Tag, converted to
 * EPSVTG2GColor, to the handler for that target.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G;
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;


namespace MIRAVEL.Gui.DevExp.Ede.Device.PSVTG2G
{
    public partial class ucEdePSVTG2GSecondLevelConfig : XtraUserControl, IViEdePSVTG2GSecondLevelConfig
    {
        /// <summary>
        /// True only while a Set...Control method is changing a control; the CheckedChanged
        /// handlers and the palette handler check it so programmatic changes are not sent back to
        /// the view model.
        /// </summary>
        private bool m_ControlIsSetFromCode;
        /// <summary>
        /// Null until ViewModel is set to an object of the right interface; every handler except
        /// the alpha and default-appearance buttons first checks it for null.
        /// </summary>
        private IVmEdePSVTG2GSecondLevelConfig m_ViewModel;
        /// <summary>
        /// Which drop-down button (font, text shading or system-data shading) last opened the
        /// shared colour popup; while it is None, palette clicks change nothing.
        /// </summary>
        private eColorChooser m_ColorChooser = eColorChooser.None;

        //*************************************************************************
        // Konstruktoren
        //*************************************************************************
        public ucEdePSVTG2GSecondLevelConfig()
            : base()
        {
            // Builds the controls and connects every event handler below; the title, status,
            // overlay and cursor checkboxes start checked, and the other checkboxes start
            // unchecked.
            InitializeComponent();
        }



        //*************************************************************************
        // br Control Implementation
        //*************************************************************************
        // ------------------------------------------------------------------------
        public ISynchronizeInvoke SynchronizingObject
        {
            // A Control implements ISynchronizeInvoke, so callers on other threads can use this to
            // marshal view updates onto the UI thread.
            get { return this; }
        }

        #region m_ViewModel Type Cast
        // ------------------------------------------------------------------------
        public IVmEdeConfigSecondLevelDialog ViewModel
        {
            get { return m_ViewModel; }
            set
            {
                // The "as" cast leaves m_ViewModel null when the value has a different type, so
                // every guarded handler then does nothing.
                m_ViewModel = value as IVmEdePSVTG2GSecondLevelConfig;
            }
        }
        #endregion


        #region xtraUserControl Event-Handler

        // ------------------------------------------------------------------------
        private void buttonConfigSystemData_Click(object sender, EventArgs e)
        {
            // Both the configure button and its label are connected to this handler, so clicking
            // either one opens the same view-model action.
            if (m_ViewModel != null) m_ViewModel.OnClickConfigSystemData();
        }
        #endregion

        #region IViEdeConfigSecondLevelDialog Member

        public bool SetFocus()
        {
            // Short-circuits to false when the control is hidden; otherwise the cast calls
            // Control.Focus on the overlay checkbox and returns its result.
            return Visible && ((Control)this.UcCheckBoxOverlayVisible).Focus();
        }

        #endregion

        private void SimpleButtonTitle_Click(object sender, EventArgs e)
        {
            // The title is sent only here, on the button click, using whatever is in the text box
            // at that moment; typing in the box alone sends nothing.
            if (m_ViewModel != null) m_ViewModel.OnSetTitle(TextEditTitle.Text);
        }

        private void UcCheckBoxTitleVisible_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while a Set...Control method changes the box, so the view model's own update
            // is not echoed back to it. The other CheckedChanged handlers below follow the same
            // rule.
            if (!m_ControlIsSetFromCode && m_ViewModel != null)
                m_ViewModel.OnSetTitleVisibility(UcCheckBoxTitleVisible.Checked);
        }

        private void UcCheckBoxStatus1Visible_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_ControlIsSetFromCode && m_ViewModel != null)
                m_ViewModel.OnSetStatus1Visibility(UcCheckBoxStatus1Visible.Checked);
        }

        private void UcCheckBoxStatus2Visible_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_ControlIsSetFromCode && m_ViewModel != null)
                m_ViewModel.OnSetStatus2Visibility(UcCheckBoxStatus2Visible.Checked);
        }

        private void UcCheckBoxOverlayVisible_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_ControlIsSetFromCode && m_ViewModel != null)
                m_ViewModel.OnSetOverlayVisibility(UcCheckBoxOverlayVisible.Checked);
        }

        private void UcCheckBoxCursorVisible_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_ControlIsSetFromCode && m_ViewModel != null)
                m_ViewModel.OnSetCursorVisibility(UcCheckBoxCursorVisible.Checked);
        }

        private void SimpleButtonClearOverlay_Click(object sender, EventArgs e)
        {
            // Plain command buttons have no checked state for the code to set, so these click
            // handlers check only for a null view model and not the code-set flag.
            if (m_ViewModel != null)
                m_ViewModel.OnClickClearOverlay();
        }

        private void SimpleButtonDistanceToZero_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
                m_ViewModel.OnClickDistanceToZero();
        }

        private void SimpleButtonSatDistanceToZero_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
                m_ViewModel.OnClickLisyDistanceToZero();
        }

        private void TTLLowButton_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
                m_ViewModel.OnClickTTLLow();
        }

        private void TTLHighButton_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
                m_ViewModel.OnClickTTLHigh();
        }

        private void UcCheckBoxSpecialLengthCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_ControlIsSetFromCode && m_ViewModel != null)
                m_ViewModel.OnClickEnableSpecialLC(UcCheckBoxSpecialLengthCounter.Checked);
        }

        private void UcCheckBoxDelta_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_ControlIsSetFromCode && m_ViewModel != null)
                m_ViewModel.OnClickEnableDelta(UcCheckBoxDelta.Checked);
        }

        private void UcCheckBoxBackgroundText_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_ControlIsSetFromCode && m_ViewModel != null)
                m_ViewModel.OnClickEnableBackgroundText(UcCheckBoxBackgroundText.Checked);
        }

        private void UcCheckBoxBackgroundSystemdata_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_ControlIsSetFromCode && m_ViewModel != null)
                m_ViewModel.OnClickEnableBackgroundSystemdata(UcCheckBoxBackgroundSystemdata.Checked);
        }
        private void SimpleButtonFontColor_Click(object sender, EventArgs e)
        {
            // The type test protects the casts below, because sender is treated as a SimpleButton
            // for both its colour and its Tag.
            if (!m_ControlIsSetFromCode && m_ViewModel != null && sender is SimpleButton)
            {
                // m_ColorChooser decides which drop-down button and which view-model method
                // receive the pick. With None, nothing is updated, even though the popup was
                // clicked.
                switch (m_ColorChooser)
                {
                    case eColorChooser.FontColor:
                        DropDownButtonFontColor.Appearance.BackColor = ((SimpleButton)sender).Appearance.BackColor;
                        // Tags hold the numbers 0 to 15 as strings. For example, the red button's
                        // Tag "8" becomes 8, then (EPSVTG2GColor)8. The button shows the palette
                        // button's own BackColor, not the PS2Color mapping.
                        var consumerColorFontColor = (EPSVTG2GColor)Convert.ToInt32(((SimpleButton)sender).Tag);
                        m_ViewModel.OnClickOverlayFontColor(consumerColorFontColor);
                        break;

                    case eColorChooser.TextShading:
                        DropDownButtonBackgroundText.Appearance.BackColor = ((SimpleButton)sender).Appearance.BackColor;
                        var consumerBackgroundText = (EPSVTG2GColor)Convert.ToInt32(((SimpleButton)sender).Tag);
                        m_ViewModel.OnClickOverlayBackgroundColorText(consumerBackgroundText);
                        break;

                    case eColorChooser.SystemShading:
                        DropDownButtonBackgroundSystemdata.Appearance.BackColor = ((SimpleButton)sender).Appearance.BackColor;
                        var consumerBackgroundSystemdata = (EPSVTG2GColor)Convert.ToInt32(((SimpleButton)sender).Tag);
                        m_ViewModel.OnClickOverlayBackgroundColorSystemdata(consumerBackgroundSystemdata);
                        break;
                }
            }
        }
        /// <summary>
        /// Converts a device colour back into a screen colour for the drop-down buttons when the
        /// view model sets them. DARKGRAY gives DimGray, DARKGREEN gives Green and GREEN gives
        /// GreenYellow.
        /// </summary>
        private Color PS2Color(EPSVTG2GColor color)
        {
            // White is the starting value, so any EPSVTG2GColor value missing from the switch
            // falls through the default branch and is shown as white.
            var c = Color.White;
            switch (color)
            {
                case EPSVTG2GColor.BLACK:
                    c = Color.Black;
                    break;
                case EPSVTG2GColor.DARKGRAY:
                    c = Color.DimGray;
                    break;
                case EPSVTG2GColor.GRAY:
                    c = Color.Gray;
                    break;
                case EPSVTG2GColor.LIGHTGRAY:
                    c = Color.Gray;
                    break;
                case EPSVTG2GColor.DARKBLUE:
                    c = Color.DarkBlue;
                    break;
                case EPSVTG2GColor.BLUE:
                    c = Color.Blue;
                    break;
                case EPSVTG2GColor.CYAN:
                    c = Color.Cyan;
                    break;
                case EPSVTG2GColor.DARKRED:
                    c = Color.DarkRed;
                    break;
                case EPSVTG2GColor.RED:
                    c = Color.Red;
                    break;
                case EPSVTG2GColor.DARKMAGENTA:
                    c = Color.DarkMagenta;
                    break;
                case EPSVTG2GColor.MAGENTA:
                    c = Color.Magenta;
                    break;
                case EPSVTG2GColor.DARKGREEN:
                    c = Color.Green;
                    break;
                case EPSVTG2GColor.GREEN:
                    c = Color.GreenYellow;
                    break;
                case EPSVTG2GColor.ORANGE:
                    c = Color.Orange;
                    break;
                case EPSVTG2GColor.YELLOW:
                    c = Color.Yellow;
                    break;
                case EPSVTG2GColor.WHITE:
                    c = Color.White;
                    break;
                default:
                    break;
            }
            return c;
        }
        private void DropDownButtonBackgroundText_Click(object sender, EventArgs e)
        {
            // The three drop-down buttons share one popup, and their Click handlers only record
            // the target here; the colour is applied later in SimpleButtonFontColor_Click.
            m_ColorChooser = eColorChooser.TextShading;
        }

        private void DropDownButtonBackgroundSystemdata_Click(object sender, EventArgs e)
        {
            m_ColorChooser = eColorChooser.SystemShading;
        }

        private void DropDownButtonFontColor_Click(object sender, EventArgs e)
        {
            m_ColorChooser = eColorChooser.FontColor;
        }

        private void SimpleButtonAlpha_Click(object sender, EventArgs e)
        {

            // The slider is the reverse of the alpha value. With slider values 0 to 15, the
            // slider's 15 gives alpha 0 and 3 gives 12. SetOverlayAlphaControl performs the
            // reverse step.
            EPSVTG2GAlpha alpha = (EPSVTG2GAlpha)Math.Abs(TrackBarControlAlpha.Value - 15);
            m_ViewModel.OnClickOverlayAlpha(alpha);
        }

        private void SimpleButtonTextAppearanceDefault_Click(object sender, EventArgs e)
        {
            m_ViewModel.OnClickTextAppearanceDefault();
        }

        /// <summary>
        /// No guard flag here, because the title text box has no change handler connected.
        /// </summary>
        public void SetTitleTextControl(string title)
        {
            TextEditTitle.Text = title;
        }
        public void SetTitleControl(bool isChecked)
        {
            // Setting the flag before the assignment and clearing it afterwards brackets any
            // CheckedChanged raised by the change. The other Set...Control methods use the same
            // pattern.
            m_ControlIsSetFromCode = true;
            UcCheckBoxTitleVisible.Checked = isChecked;
            m_ControlIsSetFromCode = false;
        }

        public void SetStatus1Control(bool isChecked)
        {
            m_ControlIsSetFromCode = true;
            UcCheckBoxStatus1Visible.Checked = isChecked;
            m_ControlIsSetFromCode = false;

        }

        public void SetStatus2Control(bool isChecked)
        {
            m_ControlIsSetFromCode = true;
            UcCheckBoxStatus2Visible.Checked = isChecked;
            m_ControlIsSetFromCode = false;
        }

        public void SetOverlayControl(bool isChecked)
        {
            m_ControlIsSetFromCode = true;
            UcCheckBoxOverlayVisible.Checked = isChecked;
            m_ControlIsSetFromCode = false;
        }

        public void SetCursorControl(bool isChecked)
        {
            m_ControlIsSetFromCode = true;
            UcCheckBoxCursorVisible.Checked = isChecked;
            m_ControlIsSetFromCode = false;
        }

        /// <summary>
        /// Only enables or disables the button; a plain button's Enabled has no handler connected
        /// that reads the flag.
        /// </summary>
        public void SetSatDistanceControl(bool isChecked)
        {
            m_ControlIsSetFromCode = true;
            SimpleButtonSatDistanceToZero.Enabled = isChecked;
            m_ControlIsSetFromCode = false;
        }

        public void SetSpecialLCControlEnabled(bool isEnabled)
        {
            m_ControlIsSetFromCode = true;
            UcCheckBoxSpecialLengthCounter.Enabled = isEnabled;
            m_ControlIsSetFromCode = false;
        }

        public void SetSpecialLCControl(bool isChecked)
        {
            m_ControlIsSetFromCode = true;
            UcCheckBoxSpecialLengthCounter.Checked = isChecked;
            m_ControlIsSetFromCode = false;
        }

        public void SetRauschDeltaControl(bool isChecked)
        {
            m_ControlIsSetFromCode = true;
            UcCheckBoxDelta.Checked = isChecked;
            m_ControlIsSetFromCode = false;
        }

        public void SetOverlayFontColorControl(EPSVTG2GColor color)
        {
            m_ControlIsSetFromCode = true;
            // Goes through PS2Color, so the button can show a slightly different shade from the
            // one set when the same colour is picked from the palette.
            DropDownButtonFontColor.Appearance.BackColor = PS2Color(color);
            m_ControlIsSetFromCode = false;
        }
        public void SetOverlayBackgroundTextControl(bool isChecked)
        {
            m_ControlIsSetFromCode = true;
            UcCheckBoxBackgroundText.Checked = isChecked;
            m_ControlIsSetFromCode = false;
        }
        public void SetOverlayBackgroundColorTextControl(EPSVTG2GColor color)
        {
            m_ControlIsSetFromCode = true;
            DropDownButtonBackgroundText.Appearance.BackColor = PS2Color(color);
            m_ControlIsSetFromCode = false;
        }

        public void SetOverlayBackgroundSystemdataControl(bool isChecked)
        {
            m_ControlIsSetFromCode = true;
            UcCheckBoxBackgroundSystemdata.Checked = isChecked;
            m_ControlIsSetFromCode = false;
        }

        public void SetOverlayBackgroundColorSystemdataControl(EPSVTG2GColor color)
        {
            m_ControlIsSetFromCode = true;
            DropDownButtonBackgroundSystemdata.Appearance.BackColor = PS2Color(color);
            m_ControlIsSetFromCode = false;
        }

        public void SetOverlayAlphaControl(EPSVTG2GAlpha alpha)
        {
            m_ControlIsSetFromCode = true;
            // Reverses the mapping in SimpleButtonAlpha_Click: alpha 12 gives |12 − 15| = 3 on the
            // slider, and pressing the alpha button sends 12 back.
            TrackBarControlAlpha.Value = Math.Abs(((int)alpha) - 15);
            m_ControlIsSetFromCode = false;
        }
    }
}
