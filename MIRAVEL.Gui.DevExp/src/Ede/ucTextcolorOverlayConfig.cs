/*
 * Lets the user pick an overlay text colour and switch text shading on or off, passing each choice
 * to an optional view model and to two events. Colour can come from the white and black buttons or
 * from a fourteen-entry radio group inside the drop-down button's popup. The button and radio
 * handlers all go through the FontColor setter, which bolds the active button and, for any colour
 * other than white or black, calls DoFontColorDropDownAction to sync the radio group, the
 * drop-down image and the view model. The shared m_Updating flag marks changes made in code so
 * that the radio and check-box handlers ignore them.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.DevExp.Ede
{
    public partial class ucTextcolorOverlayConfig : DevExpress.XtraEditors.XtraUserControl, IViTextcolorOverlayConfig
    {
        #region members...

        /// <summary>
        /// Optional and may stay null; every call into it is guarded by a null check.
        /// </summary>
        private IVmTextcolorOverlayConfig   m_ViewModel     = null;
        /// <summary>
        /// Set while code changes a control, so the SelectedIndexChanged, CheckedChanged and
        /// picture click handlers return early and do not treat the change as user input.
        /// </summary>
        private bool                        m_Updating      = false;
        /// <summary>
        /// The button fonts show this value only after the FontColor setter has run at least once.
        /// </summary>
        private EEde79FontColor             m_FontColor     = EEde79FontColor.White;

        #endregion
        #region methods...

        /// <summary>
        /// InitializeComponent builds the controls and wires their handlers, so it must run before
        /// any property here touches a control.
        /// </summary>
        public ucTextcolorOverlayConfig()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Plain storage with no side effects; assigning it does not push the current colour or
        /// shading to the new view model.
        /// </summary>
        public IVmTextcolorOverlayConfig ViewModel
        {
            get { return m_ViewModel; }
            set { m_ViewModel = value; }
        }

        /// <summary>
        /// Write-only; turns the check box and its picture on or off together so that both click
        /// targets stay in step.
        /// </summary>
        public bool TextShadingEnable
        {
            set
            {
                TextShadingCheckEdit.Enabled   = value;
                TextShadingPictureEdit.Enabled = value;
            }
        }

        /// <summary>
        /// Reads the check box directly, so the value is ON exactly when it is checked and OFF
        /// otherwise.
        /// </summary>
        public EEde79Toggle TextShading
        {
            get
            {
                EEde79Toggle eReturn = EEde79Toggle.ON;

                if (TextShadingCheckEdit.Checked)
                    eReturn = EEde79Toggle.ON;
                else
                    eReturn = EEde79Toggle.OFF;

                return eReturn;
            }

            set
            {
                // Raising the flag makes TextShadingCheckEdit_CheckedChanged return early, so
                // loading a value in code raises no OnTextShadingChanged and reaches no view
                // model.
                m_Updating = true;

                TextShadingCheckEdit.Checked = (value == EEde79Toggle.ON ? true : false);

                m_Updating = false;            
            }
        }

        /// <summary>
        /// Stores the colour, bolds the matching button and, for any colour other than white or
        /// black, also drives the drop-down.
        /// </summary>
        public EEde79FontColor FontColor
        {
            get { return m_FontColor; }
            set
            {
                m_FontColor = value;

                // Each new Font copies family and size from the black button's font and changes
                // only the style; the white and drop-down buttons reuse that font as their
                // template too.
                FontColorBlackButton.Font = new System.Drawing.Font(FontColorBlackButton.Font, value == EEde79FontColor.Black ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
                FontColorWhiteButton.Font = new System.Drawing.Font(FontColorBlackButton.Font, value == EEde79FontColor.White  ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
                OtherFontColorDropDownButton.Font = new System.Drawing.Font(FontColorBlackButton.Font, (value == EEde79FontColor.White || value == EEde79FontColor.Black) ? System.Drawing.FontStyle.Regular : System.Drawing.FontStyle.Bold);

                // White and black have their own buttons, so only the other colours go through the
                // radio group and the drop-down image.
                if (value != EEde79FontColor.Black && value != EEde79FontColor.White)
                {
                    // Stored as a double; DoFontColorDropDownAction reads it back with
                    // Convert.ToInt32 and casts the result to the enum.
                    FontColorRadioGroup.EditValue = (double)((int)value);
                
                    // Runs with whatever m_Updating value the caller set, so a direct assignment
                    // from outside also reaches the view model's OnClickFontColor.
                    DoFontColorDropDownAction();
                }
            }
        }

        /// <summary>
        /// Does nothing at all, not even the image update, while m_ViewModel is null.
        /// </summary>
        private void DoFontColorDropDownAction()
        {
            if (null != m_ViewModel)
            {
                // Each colour maps to a fixed radio position from 0 to 13, its own drop-down image
                // and one view-model call; Orange, for example, selects index 9 and shows
                // fcOrange.
                switch ((EEde79FontColor)Convert.ToInt32(FontColorRadioGroup.EditValue))
                {
                    // Black and white never reach this path from the FontColor setter, which
                    // filters them out.
                    case EEde79FontColor.Black:
                    case EEde79FontColor.White:
                        // Wird hier überhaupt nicht benutzt...
                        break;

                    case EEde79FontColor.Yellow:
                        FontColorRadioGroup.SelectedIndex = 0;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcGelb;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.Yellow);
                        break;

                    case EEde79FontColor.Blue:
                        FontColorRadioGroup.SelectedIndex = 1;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcBlau;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.Blue);
                        break;

                    case EEde79FontColor.LightBlue:
                        FontColorRadioGroup.SelectedIndex = 2;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcHellblau;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.LightBlue);
                        break;

                    case EEde79FontColor.Olive:
                        FontColorRadioGroup.SelectedIndex = 3;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcOlive;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.Olive);
                        break;

                    case EEde79FontColor.NavyBlue:
                        FontColorRadioGroup.SelectedIndex = 4;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcNavy;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.NavyBlue);
                        break;

                    case EEde79FontColor.WaterBlue:
                        FontColorRadioGroup.SelectedIndex = 5;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcBlaugruen;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.WaterBlue);
                        break;

                    case EEde79FontColor.DarkGray:
                        FontColorRadioGroup.SelectedIndex = 6;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcDunkelgrau;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.DarkGray);
                        break;

                    case EEde79FontColor.Gray:
                        FontColorRadioGroup.SelectedIndex = 7;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcGrau;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.Gray);
                        break;

                    case EEde79FontColor.DarkBlue:
                        FontColorRadioGroup.SelectedIndex = 8;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcSchwarzblau;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.DarkBlue);
                        break;

                    case EEde79FontColor.Orange:
                        FontColorRadioGroup.SelectedIndex = 9;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcOrange;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.Orange);
                        break;

                    case EEde79FontColor.Green:
                        FontColorRadioGroup.SelectedIndex = 10;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcGruen;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.Green);
                        break;

                    case EEde79FontColor.DarkBlue2:
                        FontColorRadioGroup.SelectedIndex = 11;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcDunkelblau;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.DarkBlue2);
                        break;

                    case EEde79FontColor.Salmon:
                        FontColorRadioGroup.SelectedIndex = 12;
                        this.OtherFontColorDropDownButton.Image = Gui.DevExp.resEdeConfigImages.fcLachs;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.Salmon);
                        break;

                    case EEde79FontColor.Magenta:
                        FontColorRadioGroup.SelectedIndex = 13;
                        this.OtherFontColorDropDownButton.Image = MIRAVEL.Gui.DevExp.resEdeConfigImages.fcMagenta;
                        m_ViewModel.OnClickFontColor(EEde79FontColor.Magenta);
                        break;

                    // Any value outside the listed colours leaves the controls and the view model
                    // untouched.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The flag brackets only the setter; for black it changes fonts but leaves the radio group
        /// and drop-down image as they were.
        /// </summary>
        private void FontColorBlackButton_Click(object sender, EventArgs e)
        {
            m_Updating = true;

                FontColor = EEde79FontColor.Black;

            m_Updating = false;

            // The view model is notified here because the setter skips DoFontColorDropDownAction
            // for black and white.
            if (null != m_ViewModel)
                m_ViewModel.OnClickFontColor(EEde79FontColor.Black);

            // Carries the stored colour after the setter has run.
            if (null != OnFontColorChanged)
                OnFontColorChanged(this, this.FontColor);
        }

        private void FontColorWhiteButton_Click(object sender, EventArgs e)
        {
            m_Updating = true;

                FontColor = EEde79FontColor.White;

            m_Updating = false;

            if (null != m_ViewModel)
                m_ViewModel.OnClickFontColor(EEde79FontColor.White);

            if (null != OnFontColorChanged)
                OnFontColorChanged(this, this.FontColor);
        }

        /// <summary>
        /// Ignored while m_Updating is set, so selections made in code do not loop back into the
        /// setter.
        /// </summary>
        private void FontColorRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;

            m_Updating = true;

                FontColor = (EEde79FontColor)Convert.ToInt32(this.FontColorRadioGroup.EditValue);

            m_Updating = false;

            // The setter has already run DoFontColorDropDownAction for colours other than white
            // and black, so this second call repeats the index, image and OnClickFontColor update.
            DoFontColorDropDownAction();

            if (null != OnFontColorChanged)
                OnFontColorChanged(this, this.FontColor);
        }

        /// <summary>
        /// Re-applies whichever colour the radio group holds; Convert.ToInt32 yields 0 for a null
        /// EditValue.
        /// </summary>
        private void OtherFontColorDropDownButton_Click(object sender, EventArgs e)
        {
            if (m_Updating) return;

            m_Updating = true;

                // Same path as the radio handler: the setter syncs the drop-down first, and the
                // call after it repeats that sync.
                FontColor = (EEde79FontColor)Convert.ToInt32(this.FontColorRadioGroup.EditValue);

            m_Updating = false;

            DoFontColorDropDownAction();

            if (null != OnFontColorChanged)
                OnFontColorChanged(this, this.FontColor);
        }

        #endregion

        #region events...

        /// <summary>
        /// CategoryAttribute groups this event under "MIRAVEL" in the designer's property grid; the
        /// argument is the new checked state.
        /// </summary>
        [System.ComponentModel.Category("MIRAVEL")]
            public event EventHandler<bool> OnTextShadingChanged;

        /// <summary>
        /// The argument is the colour stored after the change; white and black are raised from
        /// their button handlers, the other colours from the radio and drop-down handlers.
        /// </summary>
        [System.ComponentModel.Category("MIRAVEL")]
            public event EventHandler<EEde79FontColor> OnFontColorChanged;

        /// <summary>
        /// The event is raised before the view model is told, and neither happens when TextShading
        /// was set in code.
        /// </summary>
        private void TextShadingCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;

            if (null != OnTextShadingChanged)
                OnTextShadingChanged(this, TextShadingCheckEdit.Checked);

            if (null != m_ViewModel)
            {
                if (TextShadingCheckEdit.Checked)
                    m_ViewModel.OnClickToggleTextShading(EEde79Toggle.ON);
                else
                    m_ViewModel.OnClickToggleTextShading(EEde79Toggle.OFF);
            }
        }

        /// <summary>
        /// Makes the picture a second click target for the check box.
        /// </summary>
        private void TextShadingPictureEdit_Click(object sender, EventArgs e)
        {
            if (m_Updating) return;

            // Flipping Checked raises CheckedChanged, so the event and view-model calls come from
            // that handler, not from here.
            TextShadingCheckEdit.Checked = !TextShadingCheckEdit.Checked;
        }

        #endregion
    }
}
