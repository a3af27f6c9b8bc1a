/*
 * Implements a DevExpress user control for the second-level display settings of an Ede device:
 * showing or clearing the monitor overlay, text and data shading, font colours for the monitor
 * text and for the system line, and buttons that reset distances. Callers write settings through
 * the public properties, which set the checkboxes and radio groups that hold all the state. The
 * control's change and click events report each change to the view model through its OnClick
 * methods. Every handler does nothing while no view model is assigned, so ViewModel must be set
 * before changes reach anything. InitializeComponent builds the controls and takes their layout,
 * captions and radio items from the resource file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex
{
    public class ucEdeiPEKSecondLevelConfig : XtraUserControl, IViEdeiPEKSecondLevelConfig, IViEdeConfigSecondLevelDialog, IWin32Window, IFocusable
    {
        #region Constructor
        /// <summary>
        /// InitializeComponent must run before any property is used, because every property reads
        /// or writes child controls that it creates.
        /// </summary>
        public ucEdeiPEKSecondLevelConfig()
        {
            InitializeComponent();
        }

        #endregion

        #region ISynchronizeInvoke Members

        /// <summary>
        /// Returns the control itself, because a WinForms Control implements ISynchronizeInvoke;
        /// callers on other threads can use it to marshal calls onto the UI thread that owns the
        /// control.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        #endregion

        #region IEdeConfigSecondLevelDialog Implementation

        // +++++++ Deklaration++++++++++++++++++++++++++++++++++
         private IVmEdeiPEKSecondLevelConfig m_ViewModel;
        /// <summary>
        /// Holds the last value given to SetToZeroButtonLC1Known; its only use is to return that
        /// value.
        /// </summary>
        private bool m_TraktorKnown;
        /// <summary>
        /// Holds the last value given to SetToZeroButtonLC2Visible, which returns it unchanged.
        /// </summary>
        private bool m_SetToZeroButtonLC2Enabled;

        /// <summary>
        /// The setter casts with 'as', so any object that does not implement
        /// IVmEdeiPEKSecondLevelConfig leaves the field null. Reading the property back then gives
        /// null, and every click and change handler stops forwarding.
        /// </summary>
        public IVmEdeConfigSecondLevelDialog ViewModel
        {
            get
            {
                return m_ViewModel;
            }
            set
            {
                m_ViewModel = value as IVmEdeiPEKSecondLevelConfig;
            }
        }

        /// <summary>
        /// Disables ten colour and shading controls when aIsDE03 is true and enables them when it
        /// is false. TextShadingEnable also sets two of them, so whichever of the two is called
        /// last decides those two.
        /// </summary>
        public void InitDeType(bool aIsDE03)
        {
            DataShadingCheckEdit.Enabled = !aIsDE03;
            DataShadingPictureEdit.Enabled = !aIsDE03;
            FontColorBlackButton.Enabled = !aIsDE03;
            FontColorBlackSystemlineSimpleButton.Enabled = !aIsDE03;
            FontColorWhiteButton.Enabled = !aIsDE03;
            OtherFontColorDropDownButton.Enabled = !aIsDE03;
            FontColorWhiteSystemLineSimpleButton.Enabled = !aIsDE03;
            OtherFontColorSystemlineDropDownButton.Enabled = !aIsDE03;
            TextShadingCheckEdit.Enabled = !aIsDE03;
            TextShadingPictureEdit.Enabled = !aIsDE03;
        }

        /// <summary>
        /// The getter converts the radio group's EditValue to the enum. Convert.ToInt32 returns 0
        /// for a null EditValue, so with nothing selected this gives the enum member whose value is
        /// 0. The setter stores the int value and then runs DoFontColorDropDownAction. That call
        /// passes the colour back to the view model when it is one of the eight drop-down colours,
        /// even though the value came from outside.
        /// </summary>
        public EEde79FontColor FontColor
        {
            get
            {
                return (EEde79FontColor)Convert.ToInt32(FontColorRadioGroup.EditValue);
            }
            set
            {
                FontColorRadioGroup.EditValue = (int)value;
                DoFontColorDropDownAction();
            }
        }

        /// <summary>
        /// Works like FontColor but uses the system line radio group and reports through
        /// OnClickFontColorSystemline.
        /// </summary>
        public EEde79FontColor FontColorSystemline
        {
            get
            {
                return (EEde79FontColor)Convert.ToInt32(FontColorSystemlineRadioGroup.EditValue);
            }
            set
            {
                FontColorSystemlineRadioGroup.EditValue = (int)value;
                DoFontColorSystemlineDropDownAction();
            }
        }

        /// <summary>
        /// Write-only. Enables or disables the text shading checkbox together with its picture, so
        /// both stay in step.
        /// </summary>
        public bool TextShadingEnable
        {
            set
            {
                TextShadingCheckEdit.Enabled = value;
                TextShadingPictureEdit.Enabled = value;
            }
        }

        /// <summary>
        /// Maps the checkbox state to On or Off. The setter changes Checked, and a real change
        /// raises TextShadingCheckEdit_CheckedChanged, which tells the view model.
        /// </summary>
        public EEde79Toggle TextShading
        {
            get
            {
                EEde79Toggle result = EEde79Toggle.Off;
                if (TextShadingCheckEdit.Checked)
                {
                    result = EEde79Toggle.On;
                }
                else
                {
                    result = EEde79Toggle.Off;
                }

                return result;
            }
            set
            {
                TextShadingCheckEdit.Checked = (value == EEde79Toggle.On);
            }
        }

        /// <summary>
        /// Only exact On checks the box; any other enum value unchecks it. The same rule holds for
        /// the other toggle setters.
        /// </summary>
        public EEde79Toggle SystemlineShading
        {
            get
            {
                if (TextShadingSystemlineCheckEdit.Checked) return EEde79Toggle.On;
                return EEde79Toggle.Off;
            }
            set
            {
                TextShadingSystemlineCheckEdit.Checked = (value == EEde79Toggle.On);
            }
        }

        /// <summary>
        /// Reads and writes DataShadingCheckEdit. Writing a new state raises its CheckedChanged
        /// handler, so the view model hears about it.
        /// </summary>
        public EEde79Toggle DataShading
        {
            get
            {
                EEde79Toggle result = EEde79Toggle.On;
                if (DataShadingCheckEdit.Checked)
                {
                    result = EEde79Toggle.On;
                }
                else
                {
                    result = EEde79Toggle.Off;
                }

                return result;
            }
            set
            {
                DataShadingCheckEdit.Checked = (value == EEde79Toggle.On);
            }
        }

        /// <summary>
        /// Reads and writes OverlayOnCheckEdit. Writing a new state raises its CheckedChanged
        /// handler, so the view model hears about it.
        /// </summary>
        public EEde79Toggle Overlay
        {
            get
            {
                EEde79Toggle result = EEde79Toggle.On;
                if (OverlayOnCheckEdit.Checked)
                {
                    result = EEde79Toggle.On;
                }
                else
                {
                    result = EEde79Toggle.Off;
                }

                return result;
            }
            set
            {
                OverlayOnCheckEdit.Checked = (value == EEde79Toggle.On);
            }
        }
        /// <summary>
        /// Changes only the image and text of DistanceToZeroSimpleButton and sends nothing to the
        /// view model. True shows the tractor image and text; false shows the plain distance image
        /// and text.
        /// </summary>
        public bool SetToZeroButtonLC1Known
        {
            get
            {
                return m_TraktorKnown;
            }
            set
            {
                m_TraktorKnown = value;
                if (m_TraktorKnown)
                {
                    DistanceToZeroSimpleButton.Image = resEdeConfigImages.TractorToNull32x24;
                    DistanceToZeroSimpleButton.Text = resMessageText.DistanceToZeroText_TraktorKnown;
                }
                else
                {
                    DistanceToZeroSimpleButton.Image = resEdeConfigImages.DistanceToNull;
                    DistanceToZeroSimpleButton.Text = resMessageText.DistanceToZeroText_TraktorUnknown;
                }
            }
        }

        /// <summary>
        /// Shows or hides the second zero button and resizes the group that holds it: 185 when
        /// shown, 149 when hidden. The 36-pixel difference is the room the extra button takes. The
        /// field keeps the value the caller gave.
        /// </summary>
        public bool SetToZeroButtonLC2Visible
        {
            get
            {
                return m_SetToZeroButtonLC2Enabled;
            }
            set
            {
                m_SetToZeroButtonLC2Enabled = value;
                this.buttonLisyDistanceToZero.Visible = value;
                if (value)
                {
                    this.GeneralGroupControl.Height = 185;
                }
                else
                {
                    this.GeneralGroupControl.Height = 149;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each of these click handlers only forwards to the view model and does nothing while it
        /// is null.
        /// </summary>
        private void ClearOverlaySimpleButton_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickClearOverlay();
            }
        }

        private void DistanceToZeroSimpleButton_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickDistanceToZero();
            }
        }
        private void buttonLisyDistanceToZero_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickLisyDistanceToZero();
            }
        }
        private void buttonConfigSystemData_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickConfigSystemData();
            }
        }

        #region Textansicht im Monitor

        #region Schwarz

        /// <summary>
        /// Black and white go straight to the view model. They do not touch the radio group, so a
        /// colour selected earlier in the drop-down stays selected.
        /// </summary>
        private void FontColorBlackCheckButton_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickFontColor(EEde79FontColor.black);
            }
        }

        #endregion

        #region Weiss
        private void FontColorWhiteCheckButton_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickFontColor(EEde79FontColor.white);
            }
        }
        #endregion

        #region DropDownButton
        /// <summary>
        /// Reads the selected colour from the radio group. For each of the eight drop-down colours
        /// it sets the radio index this code pairs with that colour, shows that colour on the
        /// drop-down button and sends it to the view model. Any other value, black and white
        /// included, falls through to default and sends nothing. It runs from the FontColor setter,
        /// from the radio group's SelectedIndexChanged and from the drop-down button's click, so
        /// one user choice can reach the view model more than once.
        /// </summary>
        private void DoFontColorDropDownAction()
        {
            if (m_ViewModel == null)
            {
                return;
            }

            EEde79FontColor lSelectedIndex = (EEde79FontColor)Convert.ToInt32(FontColorRadioGroup.EditValue);
            switch (lSelectedIndex)
            {
                case EEde79FontColor.yellow:
                    // Setting SelectedIndex to the index it already has changes nothing, so the
                    // selection stays put when the radio item order matches the order of these
                    // cases (0 to 7).
                    this.FontColorRadioGroup.SelectedIndex = 0;
                    this.OtherFontColorDropDownButton.Image = resEdeConfigImages.fcGelb;
                    m_ViewModel.OnClickFontColor(EEde79FontColor.yellow);
                    break;
                case EEde79FontColor.blue:
                    this.FontColorRadioGroup.SelectedIndex = 1;
                    this.OtherFontColorDropDownButton.Image = resEdeConfigImages.fcBlau;
                    m_ViewModel.OnClickFontColor(EEde79FontColor.blue);
                    break;
                case EEde79FontColor.blueGreen:
                    this.FontColorRadioGroup.SelectedIndex = 2;
                    this.OtherFontColorDropDownButton.Image = resEdeConfigImages.fcOlive;
                    m_ViewModel.OnClickFontColor(EEde79FontColor.blueGreen);
                    break;
                case EEde79FontColor.darkblue:
                    this.FontColorRadioGroup.SelectedIndex = 3;
                    this.OtherFontColorDropDownButton.Image = resEdeConfigImages.fcNavy;
                    m_ViewModel.OnClickFontColor(EEde79FontColor.darkblue);
                    break;
                case EEde79FontColor.gray:
                    this.FontColorRadioGroup.SelectedIndex = 4;
                    this.OtherFontColorDropDownButton.Image = resEdeConfigImages.fcGrau;
                    m_ViewModel.OnClickFontColor(EEde79FontColor.gray);
                    break;
                case EEde79FontColor.green:
                    this.FontColorRadioGroup.SelectedIndex = 5;
                    this.OtherFontColorDropDownButton.Image = resEdeConfigImages.fcGruen;
                    m_ViewModel.OnClickFontColor(EEde79FontColor.green);
                    break;
                case EEde79FontColor.magenta:
                    this.FontColorRadioGroup.SelectedIndex = 6;
                    this.OtherFontColorDropDownButton.Image = resEdeConfigImages.fcMagenta;
                    m_ViewModel.OnClickFontColor(EEde79FontColor.magenta);
                    break;
                case EEde79FontColor.red:
                    this.FontColorRadioGroup.SelectedIndex = 7;
                    this.OtherFontColorDropDownButton.Image = resEdeConfigImages.fcMagenta;
                    m_ViewModel.OnClickFontColor(EEde79FontColor.red);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Does for the system line what DoFontColorDropDownAction does for the monitor text, using
        /// the system line radio group, the system line drop-down button and
        /// OnClickFontColorSystemline.
        /// </summary>
        private void DoFontColorSystemlineDropDownAction()
        {
            if (m_ViewModel == null)
            {
                return;
            }

            EEde79FontColor lSelectedIndex = (EEde79FontColor)Convert.ToInt32(FontColorSystemlineRadioGroup.EditValue);
            switch (lSelectedIndex)
            {
                case EEde79FontColor.yellow:
                    this.FontColorSystemlineRadioGroup.SelectedIndex = 0;
                    this.OtherFontColorSystemlineDropDownButton.Image = resEdeConfigImages.fcGelb;
                    m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.yellow);
                    break;
                case EEde79FontColor.blue:
                    this.FontColorSystemlineRadioGroup.SelectedIndex = 1;
                    this.OtherFontColorSystemlineDropDownButton.Image = resEdeConfigImages.fcBlau;
                    m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.blue);
                    break;
                case EEde79FontColor.blueGreen:
                    this.FontColorSystemlineRadioGroup.SelectedIndex = 2;
                    this.OtherFontColorSystemlineDropDownButton.Image = resEdeConfigImages.fcOlive;
                    m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.blueGreen);
                    break;
                case EEde79FontColor.darkblue:
                    this.FontColorSystemlineRadioGroup.SelectedIndex = 3;
                    this.OtherFontColorSystemlineDropDownButton.Image = resEdeConfigImages.fcNavy;
                    m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.darkblue);
                    break;
                case EEde79FontColor.gray:
                    this.FontColorSystemlineRadioGroup.SelectedIndex = 4;
                    this.OtherFontColorSystemlineDropDownButton.Image = resEdeConfigImages.fcGrau;
                    m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.gray);
                    break;
                case EEde79FontColor.green:
                    this.FontColorSystemlineRadioGroup.SelectedIndex = 5;
                    this.OtherFontColorSystemlineDropDownButton.Image = resEdeConfigImages.fcGruen;
                    m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.green);
                    break;
                case EEde79FontColor.magenta:
                    this.FontColorSystemlineRadioGroup.SelectedIndex = 6;
                    this.OtherFontColorSystemlineDropDownButton.Image = resEdeConfigImages.fcMagenta;
                    m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.magenta);
                    break;
                case EEde79FontColor.red:
                    this.FontColorSystemlineRadioGroup.SelectedIndex = 7;
                    this.OtherFontColorSystemlineDropDownButton.Image = resEdeConfigImages.fcMagenta;
                    m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.red);
                    break;
                default:
                    break;
            }
        }

        private void FontColorRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoFontColorDropDownAction();
        }

        private void FontColorSystemlineRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoFontColorSystemlineDropDownAction();
        }

        /// <summary>
        /// A click on the drop-down button sends the colour now selected again, so the user can
        /// reapply it without changing the selection.
        /// </summary>
        private void OtherFontColorDropDownButton_Click(object sender, EventArgs e)
        {
            DoFontColorDropDownAction();
        }

        private void OtherFontColorSystemlineDropDownButton_Click(object sender, EventArgs e)
        {
            DoFontColorSystemlineDropDownAction();
        }

        #endregion
        #region Ein-/Ausblendung Monitor

        /// <summary>
        /// Fires whenever Checked changes, whether the user clicked or the Overlay setter wrote it,
        /// and forwards On or Off to match.
        /// </summary>
        private void OverlayOnCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                if (OverlayOnCheckEdit.Checked)
                {
                    m_ViewModel.OnClickToggleOverlay(EEde79Toggle.On);
                }
                else
                {
                    m_ViewModel.OnClickToggleOverlay(EEde79Toggle.Off);
                }
            }
        }

        private void TextShadingCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                if (TextShadingCheckEdit.Checked)
                {
                    m_ViewModel.OnClickToggleTextShading(EEde79Toggle.On);
                }
                else
                {
                    m_ViewModel.OnClickToggleTextShading(EEde79Toggle.Off);
                }
            }
        }

        private void DataShadingCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                if (DataShadingCheckEdit.Checked)
                {
                    m_ViewModel.OnClickToggleDataShading(EEde79Toggle.On);
                }
                else
                {
                    m_ViewModel.OnClickToggleDataShading(EEde79Toggle.Off);
                }
            }
        }

        /// <summary>
        /// The picture next to the checkbox acts as a second click target. Flipping Checked raises
        /// the checkbox's CheckedChanged handler, which reports the change, so nothing is sent from
        /// here directly.
        /// </summary>
        private void OverlayOn_Click(object sender, EventArgs e)
        {
            OverlayOnCheckEdit.Checked = !OverlayOnCheckEdit.Checked;
        }

        private void TextShading_Click(object sender, EventArgs e)
        {
            TextShadingCheckEdit.Checked = !TextShadingCheckEdit.Checked;
        }

        private void DataShading_Click(object sender, EventArgs e)
        {
            DataShadingCheckEdit.Checked = !DataShadingCheckEdit.Checked;
        }
       
        #endregion
        #endregion

        /// <summary>
        /// Returns false without moving focus while the control is hidden. Otherwise focus goes to
        /// the overlay checkbox, and the result of Focus is returned.
        /// </summary>
        public bool SetFocus()
        {
            if (Visible)
            {
                return OverlayOnCheckEdit.Focus();
            }

            return false;
        }

        #region Textansicht in Datenzeile

        #region Schwarz

        /// <summary>
        /// Sets black for the system line directly; the system line radio group keeps its
        /// selection.
        /// </summary>
        private void FontColorBlackSystemlineSimpleButton_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.black);
            }
        }

        #endregion

        #region Weiss
        private void FontColorWhiteSystemLineSimpleButton_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickFontColorSystemline(EEde79FontColor.white);
            }
        }
        #endregion

        #region Ein-/Ausblendung Monitor

        /// <summary>
        /// Uses the null-conditional call instead of an explicit null check, with the same effect:
        /// no call while there is no view model.
        /// </summary>
        private void TextShadingSystemlineCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (TextShadingSystemlineCheckEdit.Checked)
            {
                m_ViewModel?.OnClickToggleSystemlineShading(EEde79Toggle.On);
            }
            else
            {
                m_ViewModel?.OnClickToggleSystemlineShading(EEde79Toggle.Off);
            }
        }
        
        #endregion
        #endregion
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Disposes the components container, which owns the image collection, the bar manager and
        /// both popup containers, before the base class releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The bar manager is bound to this control and serves as Manager
        /// for both colour popups and as MenuManager for the check and picture editors. Each popup
        /// holds one radio group and opens from a drop-down button through DropDownControl. Each
        /// radio item pairs a value object with a caption from the resources; the Convert.ToInt32
        /// calls elsewhere read that value. The label beside the system data button shares its
        /// click handler. Suspend and resume calls surround the setup so layout runs once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIRAVEL.Gui.DevExp.Ede.Device.zennoNex.ucEdeiPEKSecondLevelConfig));
            this.EdeColorsImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.EdeMIRAVEL7SecondLevelConfigBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ConfigSystemDataSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConfigSystemDataLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.systemLineAppearanceGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.FontColorSystemlinePopupControlContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.FontColorSystemlineRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.FontColorWhiteSystemLineSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FontColorBlackSystemlineSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.TextShadingSystemlineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OtherFontColorSystemlineDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.Sep2PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.TextAppearanceGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.FontColorWhiteButton = new DevExpress.XtraEditors.SimpleButton();
            this.FontColorBlackButton = new DevExpress.XtraEditors.SimpleButton();
            this.DataShadingPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.TextShadingPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.DataShadingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TextShadingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FontColorPopupControlContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.FontColorRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.OtherFontColorDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.Sep1PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.GeneralGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.DistanceToZeroSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.OverlayOnPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.buttonLisyDistanceToZero = new DevExpress.XtraEditors.SimpleButton();
            this.OverlayOnCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ClearOverlaySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdeMIRAVEL7SecondLevelConfigBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
            this.ContentPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemLineAppearanceGroupControl)).BeginInit();
            this.systemLineAppearanceGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontColorSystemlinePopupControlContainer)).BeginInit();
            this.FontColorSystemlinePopupControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontColorSystemlineRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingSystemlineCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextAppearanceGroupControl)).BeginInit();
            this.TextAppearanceGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataShadingPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataShadingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontColorPopupControlContainer)).BeginInit();
            this.FontColorPopupControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontColorRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).BeginInit();
            this.GeneralGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OverlayOnPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverlayOnCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EdeColorsImageCollection
            // 
            resources.ApplyResources(this.EdeColorsImageCollection, "EdeColorsImageCollection");
            this.EdeColorsImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("EdeColorsImageCollection.ImageStream")));
            this.EdeColorsImageCollection.Images.SetKeyName(0, "gelb.png");
            this.EdeColorsImageCollection.Images.SetKeyName(1, "blau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(2, "hellblau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(3, "olive.png");
            this.EdeColorsImageCollection.Images.SetKeyName(4, "navy.png");
            this.EdeColorsImageCollection.Images.SetKeyName(5, "blaugruen.png");
            this.EdeColorsImageCollection.Images.SetKeyName(6, "dunkelgrau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(7, "grau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(8, "schwarzblau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(9, "weiss.png");
            this.EdeColorsImageCollection.Images.SetKeyName(10, "orange.png");
            this.EdeColorsImageCollection.Images.SetKeyName(11, "gruen.png");
            this.EdeColorsImageCollection.Images.SetKeyName(12, "dunkelblau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(13, "lachs.png");
            this.EdeColorsImageCollection.Images.SetKeyName(14, "schwarz.png");
            this.EdeColorsImageCollection.Images.SetKeyName(15, "magenta.png");
            this.EdeColorsImageCollection.Images.SetKeyName(16, "rot.png");
            this.EdeColorsImageCollection.Images.SetKeyName(17, "gruengelb.png");
            // 
            // EdeMIRAVEL7SecondLevelConfigBarManager
            // 
            this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlTop);
            this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlBottom);
            this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlLeft);
            this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlRight);
            this.EdeMIRAVEL7SecondLevelConfigBarManager.Form = this;
            this.EdeMIRAVEL7SecondLevelConfigBarManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // ConfigSystemDataSimpleButton
            // 
            resources.ApplyResources(this.ConfigSystemDataSimpleButton, "ConfigSystemDataSimpleButton");
            this.ConfigSystemDataSimpleButton.Image = resEdeConfigImages.EinblendungDatenzeileKonfigurieren;
            this.ConfigSystemDataSimpleButton.Name = "ConfigSystemDataSimpleButton";
            this.ConfigSystemDataSimpleButton.Click += new System.EventHandler(this.buttonConfigSystemData_Click);
            // 
            // ConfigSystemDataLabelControl
            // 
            resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
            this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
            this.ConfigSystemDataLabelControl.Click += new System.EventHandler(this.buttonConfigSystemData_Click);
            // 
            // ContentPanelControl
            // 
            resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
            this.ContentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ContentPanelControl.Controls.Add(this.panelControl2);
            this.ContentPanelControl.Controls.Add(this.systemLineAppearanceGroupControl);
            this.ContentPanelControl.Controls.Add(this.panelControl3);
            this.ContentPanelControl.Controls.Add(this.Sep2PanelControl);
            this.ContentPanelControl.Controls.Add(this.TextAppearanceGroupControl);
            this.ContentPanelControl.Controls.Add(this.Sep1PanelControl);
            this.ContentPanelControl.Controls.Add(this.GeneralGroupControl);
            this.ContentPanelControl.Name = "ContentPanelControl";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ConfigSystemDataLabelControl);
            this.panelControl2.Controls.Add(this.ConfigSystemDataSimpleButton);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // systemLineAppearanceGroupControl
            // 
            this.systemLineAppearanceGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.systemLineAppearanceGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.systemLineAppearanceGroupControl.CaptionImage = resEdeConfigImages.fcSchwarz;
            this.systemLineAppearanceGroupControl.Controls.Add(this.FontColorSystemlinePopupControlContainer);
            this.systemLineAppearanceGroupControl.Controls.Add(this.FontColorWhiteSystemLineSimpleButton);
            this.systemLineAppearanceGroupControl.Controls.Add(this.FontColorBlackSystemlineSimpleButton);
            this.systemLineAppearanceGroupControl.Controls.Add(this.pictureEdit2);
            this.systemLineAppearanceGroupControl.Controls.Add(this.TextShadingSystemlineCheckEdit);
            this.systemLineAppearanceGroupControl.Controls.Add(this.OtherFontColorSystemlineDropDownButton);
            resources.ApplyResources(this.systemLineAppearanceGroupControl, "systemLineAppearanceGroupControl");
            this.systemLineAppearanceGroupControl.Name = "systemLineAppearanceGroupControl";
            // 
            // FontColorSystemlinePopupControlContainer
            // 
            this.FontColorSystemlinePopupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FontColorSystemlinePopupControlContainer.Controls.Add(this.FontColorSystemlineRadioGroup);
            resources.ApplyResources(this.FontColorSystemlinePopupControlContainer, "FontColorSystemlinePopupControlContainer");
            this.FontColorSystemlinePopupControlContainer.Manager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.FontColorSystemlinePopupControlContainer.Name = "FontColorSystemlinePopupControlContainer";
            // 
            // FontColorSystemlineRadioGroup
            // 
            resources.ApplyResources(this.FontColorSystemlineRadioGroup, "FontColorSystemlineRadioGroup");
            this.FontColorSystemlineRadioGroup.Name = "FontColorSystemlineRadioGroup";
            this.FontColorSystemlineRadioGroup.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FontColorSystemlineRadioGroup.Properties.Appearance.BackColor")));
            this.FontColorSystemlineRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.FontColorSystemlineRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FontColorSystemlineRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorSystemlineRadioGroup.Properties.Items"))), resources.GetString("FontColorSystemlineRadioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorSystemlineRadioGroup.Properties.Items2"))), resources.GetString("FontColorSystemlineRadioGroup.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorSystemlineRadioGroup.Properties.Items4"))), resources.GetString("FontColorSystemlineRadioGroup.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorSystemlineRadioGroup.Properties.Items6"))), resources.GetString("FontColorSystemlineRadioGroup.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorSystemlineRadioGroup.Properties.Items8"))), resources.GetString("FontColorSystemlineRadioGroup.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorSystemlineRadioGroup.Properties.Items10"))), resources.GetString("FontColorSystemlineRadioGroup.Properties.Items11")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorSystemlineRadioGroup.Properties.Items12"))), resources.GetString("FontColorSystemlineRadioGroup.Properties.Items13")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorSystemlineRadioGroup.Properties.Items14"))), resources.GetString("FontColorSystemlineRadioGroup.Properties.Items15"))});
            this.FontColorSystemlineRadioGroup.SelectedIndexChanged += new System.EventHandler(this.FontColorSystemlineRadioGroup_SelectedIndexChanged);
            // 
            // FontColorWhiteSystemLineSimpleButton
            // 
            resources.ApplyResources(this.FontColorWhiteSystemLineSimpleButton, "FontColorWhiteSystemLineSimpleButton");
            this.FontColorWhiteSystemLineSimpleButton.Image = resEdeConfigImages.fcWeiss2;
            this.FontColorWhiteSystemLineSimpleButton.Name = "FontColorWhiteSystemLineSimpleButton";
            this.FontColorWhiteSystemLineSimpleButton.Click += new System.EventHandler(this.FontColorWhiteSystemLineSimpleButton_Click);
            // 
            // FontColorBlackSystemlineSimpleButton
            // 
            resources.ApplyResources(this.FontColorBlackSystemlineSimpleButton, "FontColorBlackSystemlineSimpleButton");
            this.FontColorBlackSystemlineSimpleButton.Image = resEdeConfigImages.fcSchwarz;
            this.FontColorBlackSystemlineSimpleButton.Name = "FontColorBlackSystemlineSimpleButton";
            this.FontColorBlackSystemlineSimpleButton.Click += new System.EventHandler(this.FontColorBlackSystemlineSimpleButton_Click);
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.EditValue = resEdeConfigImages.EinblendungMonitorHinterlegung;
            this.pictureEdit2.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit2.Properties.Appearance.BackColor")));
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            // 
            // TextShadingSystemlineCheckEdit
            // 
            resources.ApplyResources(this.TextShadingSystemlineCheckEdit, "TextShadingSystemlineCheckEdit");
            this.TextShadingSystemlineCheckEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.TextShadingSystemlineCheckEdit.Name = "TextShadingSystemlineCheckEdit";
            this.TextShadingSystemlineCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TextShadingSystemlineCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextShadingSystemlineCheckEdit.Properties.Caption = resources.GetString("TextShadingSystemlineCheckEdit.Properties.Caption");
            this.TextShadingSystemlineCheckEdit.CheckedChanged += new System.EventHandler(this.TextShadingSystemlineCheckEdit_CheckedChanged);
            // 
            // OtherFontColorSystemlineDropDownButton
            // 
            resources.ApplyResources(this.OtherFontColorSystemlineDropDownButton, "OtherFontColorSystemlineDropDownButton");
            this.OtherFontColorSystemlineDropDownButton.DropDownControl = this.FontColorSystemlinePopupControlContainer;
            this.OtherFontColorSystemlineDropDownButton.Image = resEdeConfigImages.fcOrange;
            this.OtherFontColorSystemlineDropDownButton.Name = "OtherFontColorSystemlineDropDownButton";
            this.OtherFontColorSystemlineDropDownButton.Click += new System.EventHandler(this.OtherFontColorSystemlineDropDownButton_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // Sep2PanelControl
            // 
            this.Sep2PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep2PanelControl, "Sep2PanelControl");
            this.Sep2PanelControl.Name = "Sep2PanelControl";
            // 
            // TextAppearanceGroupControl
            // 
            this.TextAppearanceGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.TextAppearanceGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextAppearanceGroupControl.CaptionImage = resEdeConfigImages.fcSchwarz;
            this.TextAppearanceGroupControl.Controls.Add(this.FontColorWhiteButton);
            this.TextAppearanceGroupControl.Controls.Add(this.FontColorBlackButton);
            this.TextAppearanceGroupControl.Controls.Add(this.DataShadingPictureEdit);
            this.TextAppearanceGroupControl.Controls.Add(this.TextShadingPictureEdit);
            this.TextAppearanceGroupControl.Controls.Add(this.DataShadingCheckEdit);
            this.TextAppearanceGroupControl.Controls.Add(this.TextShadingCheckEdit);
            this.TextAppearanceGroupControl.Controls.Add(this.FontColorPopupControlContainer);
            this.TextAppearanceGroupControl.Controls.Add(this.OtherFontColorDropDownButton);
            resources.ApplyResources(this.TextAppearanceGroupControl, "TextAppearanceGroupControl");
            this.TextAppearanceGroupControl.Name = "TextAppearanceGroupControl";
            // 
            // FontColorWhiteButton
            // 
            resources.ApplyResources(this.FontColorWhiteButton, "FontColorWhiteButton");
            this.FontColorWhiteButton.Image = resEdeConfigImages.fcWeiss2;
            this.FontColorWhiteButton.Name = "FontColorWhiteButton";
            this.FontColorWhiteButton.Click += new System.EventHandler(this.FontColorWhiteCheckButton_Click);
            // 
            // FontColorBlackButton
            // 
            resources.ApplyResources(this.FontColorBlackButton, "FontColorBlackButton");
            this.FontColorBlackButton.Image = resEdeConfigImages.fcSchwarz;
            this.FontColorBlackButton.Name = "FontColorBlackButton";
            this.FontColorBlackButton.Click += new System.EventHandler(this.FontColorBlackCheckButton_Click);
            // 
            // DataShadingPictureEdit
            // 
            resources.ApplyResources(this.DataShadingPictureEdit, "DataShadingPictureEdit");
            this.DataShadingPictureEdit.EditValue = resEdeConfigImages.EinblendungDatenzeile;
            this.DataShadingPictureEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.DataShadingPictureEdit.Name = "DataShadingPictureEdit";
            this.DataShadingPictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("DataShadingPictureEdit.Properties.Appearance.BackColor")));
            this.DataShadingPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.DataShadingPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DataShadingPictureEdit.Properties.ShowMenu = false;
            this.DataShadingPictureEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.DataShadingPictureEdit.Click += new System.EventHandler(this.DataShading_Click);
            // 
            // TextShadingPictureEdit
            // 
            resources.ApplyResources(this.TextShadingPictureEdit, "TextShadingPictureEdit");
            this.TextShadingPictureEdit.EditValue = resEdeConfigImages.EinblendungMonitorHinterlegung;
            this.TextShadingPictureEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.TextShadingPictureEdit.Name = "TextShadingPictureEdit";
            this.TextShadingPictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TextShadingPictureEdit.Properties.Appearance.BackColor")));
            this.TextShadingPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.TextShadingPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextShadingPictureEdit.Properties.ShowMenu = false;
            this.TextShadingPictureEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.TextShadingPictureEdit.Click += new System.EventHandler(this.TextShading_Click);
            // 
            // DataShadingCheckEdit
            // 
            resources.ApplyResources(this.DataShadingCheckEdit, "DataShadingCheckEdit");
            this.DataShadingCheckEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.DataShadingCheckEdit.Name = "DataShadingCheckEdit";
            this.DataShadingCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DataShadingCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DataShadingCheckEdit.Properties.Caption = resources.GetString("DataShadingCheckEdit.Properties.Caption");
            this.DataShadingCheckEdit.CheckedChanged += new System.EventHandler(this.DataShadingCheckEdit_CheckedChanged);
            // 
            // TextShadingCheckEdit
            // 
            resources.ApplyResources(this.TextShadingCheckEdit, "TextShadingCheckEdit");
            this.TextShadingCheckEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.TextShadingCheckEdit.Name = "TextShadingCheckEdit";
            this.TextShadingCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TextShadingCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextShadingCheckEdit.Properties.Caption = resources.GetString("TextShadingCheckEdit.Properties.Caption");
            this.TextShadingCheckEdit.CheckedChanged += new System.EventHandler(this.TextShadingCheckEdit_CheckedChanged);
            // 
            // FontColorPopupControlContainer
            // 
            this.FontColorPopupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FontColorPopupControlContainer.Controls.Add(this.FontColorRadioGroup);
            resources.ApplyResources(this.FontColorPopupControlContainer, "FontColorPopupControlContainer");
            this.FontColorPopupControlContainer.Manager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.FontColorPopupControlContainer.Name = "FontColorPopupControlContainer";
            // 
            // FontColorRadioGroup
            // 
            resources.ApplyResources(this.FontColorRadioGroup, "FontColorRadioGroup");
            this.FontColorRadioGroup.Name = "FontColorRadioGroup";
            this.FontColorRadioGroup.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FontColorRadioGroup.Properties.Appearance.BackColor")));
            this.FontColorRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.FontColorRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FontColorRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items"))), resources.GetString("FontColorRadioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items2"))), resources.GetString("FontColorRadioGroup.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items4"))), resources.GetString("FontColorRadioGroup.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items6"))), resources.GetString("FontColorRadioGroup.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items8"))), resources.GetString("FontColorRadioGroup.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items10"))), resources.GetString("FontColorRadioGroup.Properties.Items11")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items12"))), resources.GetString("FontColorRadioGroup.Properties.Items13")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items14"))), resources.GetString("FontColorRadioGroup.Properties.Items15"))});
            this.FontColorRadioGroup.SelectedIndexChanged += new System.EventHandler(this.FontColorRadioGroup_SelectedIndexChanged);
            // 
            // OtherFontColorDropDownButton
            // 
            resources.ApplyResources(this.OtherFontColorDropDownButton, "OtherFontColorDropDownButton");
            this.OtherFontColorDropDownButton.DropDownControl = this.FontColorPopupControlContainer;
            this.OtherFontColorDropDownButton.Image = resEdeConfigImages.fcOrange;
            this.OtherFontColorDropDownButton.Name = "OtherFontColorDropDownButton";
            this.OtherFontColorDropDownButton.Click += new System.EventHandler(this.OtherFontColorDropDownButton_Click);
            // 
            // Sep1PanelControl
            // 
            this.Sep1PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep1PanelControl, "Sep1PanelControl");
            this.Sep1PanelControl.Name = "Sep1PanelControl";
            // 
            // GeneralGroupControl
            // 
            this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GeneralGroupControl.CaptionImage = resEdeConfigImages.EinblendungMonitorGrau;
            this.GeneralGroupControl.Controls.Add(this.DistanceToZeroSimpleButton);
            this.GeneralGroupControl.Controls.Add(this.OverlayOnPictureEdit);
            this.GeneralGroupControl.Controls.Add(this.buttonLisyDistanceToZero);
            this.GeneralGroupControl.Controls.Add(this.OverlayOnCheckEdit);
            this.GeneralGroupControl.Controls.Add(this.ClearOverlaySimpleButton);
            resources.ApplyResources(this.GeneralGroupControl, "GeneralGroupControl");
            this.GeneralGroupControl.Name = "GeneralGroupControl";
            // 
            // DistanceToZeroSimpleButton
            // 
            resources.ApplyResources(this.DistanceToZeroSimpleButton, "DistanceToZeroSimpleButton");
            this.DistanceToZeroSimpleButton.Image = resEdeConfigImages.DistanceToNull;
            this.DistanceToZeroSimpleButton.Name = "DistanceToZeroSimpleButton";
            this.DistanceToZeroSimpleButton.Click += new System.EventHandler(this.DistanceToZeroSimpleButton_Click);
            // 
            // OverlayOnPictureEdit
            // 
            resources.ApplyResources(this.OverlayOnPictureEdit, "OverlayOnPictureEdit");
            this.OverlayOnPictureEdit.EditValue = resEdeConfigImages.EinblendungMonitor3b;
            this.OverlayOnPictureEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.OverlayOnPictureEdit.Name = "OverlayOnPictureEdit";
            this.OverlayOnPictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("OverlayOnPictureEdit.Properties.Appearance.BackColor")));
            this.OverlayOnPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.OverlayOnPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.OverlayOnPictureEdit.Properties.ShowMenu = false;
            this.OverlayOnPictureEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.OverlayOnPictureEdit.Click += new System.EventHandler(this.OverlayOn_Click);
            // 
            // buttonLisyDistanceToZero
            // 
            resources.ApplyResources(this.buttonLisyDistanceToZero, "buttonLisyDistanceToZero");
            this.buttonLisyDistanceToZero.Image = resEdeConfigImages.LisyToNull32x24;
            this.buttonLisyDistanceToZero.Name = "buttonLisyDistanceToZero";
            this.buttonLisyDistanceToZero.Click += new System.EventHandler(this.buttonLisyDistanceToZero_Click);
            // 
            // OverlayOnCheckEdit
            // 
            resources.ApplyResources(this.OverlayOnCheckEdit, "OverlayOnCheckEdit");
            this.OverlayOnCheckEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.OverlayOnCheckEdit.Name = "OverlayOnCheckEdit";
            this.OverlayOnCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OverlayOnCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OverlayOnCheckEdit.Properties.Caption = resources.GetString("OverlayOnCheckEdit.Properties.Caption");
            this.OverlayOnCheckEdit.CheckedChanged += new System.EventHandler(this.OverlayOnCheckEdit_CheckedChanged);
            // 
            // ClearOverlaySimpleButton
            // 
            resources.ApplyResources(this.ClearOverlaySimpleButton, "ClearOverlaySimpleButton");
            this.ClearOverlaySimpleButton.Image = resEdeConfigImages.EinblendungLoeschen;
            this.ClearOverlaySimpleButton.Name = "ClearOverlaySimpleButton";
            this.ClearOverlaySimpleButton.Click += new System.EventHandler(this.ClearOverlaySimpleButton_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraScrollableControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.ContentPanelControl);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // ucEdeiPEKSecondLevelConfig
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucEdeiPEKSecondLevelConfig.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucEdeiPEKSecondLevelConfig";
            ((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdeMIRAVEL7SecondLevelConfigBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
            this.ContentPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.systemLineAppearanceGroupControl)).EndInit();
            this.systemLineAppearanceGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FontColorSystemlinePopupControlContainer)).EndInit();
            this.FontColorSystemlinePopupControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FontColorSystemlineRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingSystemlineCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextAppearanceGroupControl)).EndInit();
            this.TextAppearanceGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataShadingPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataShadingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontColorPopupControlContainer)).EndInit();
            this.FontColorPopupControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FontColorRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).EndInit();
            this.GeneralGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OverlayOnPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverlayOnCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Container for the non-visual components created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Eighteen colour images, keyed by file name. The drop-down code uses images from
        /// resEdeConfigImages instead of this collection.
        /// </summary>
        private DevExpress.Utils.ImageCollection EdeColorsImageCollection;
        private DevExpress.XtraBars.BarManager EdeMIRAVEL7SecondLevelConfigBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton ConfigSystemDataSimpleButton;
        private DevExpress.XtraEditors.LabelControl ConfigSystemDataLabelControl;
        private DevExpress.XtraEditors.PanelControl ContentPanelControl;
        private DevExpress.XtraEditors.GroupControl GeneralGroupControl;
        private DevExpress.XtraEditors.SimpleButton ClearOverlaySimpleButton;
        private DevExpress.XtraEditors.GroupControl TextAppearanceGroupControl;
        /// <summary>
        /// Popup that holds FontColorRadioGroup and opens when OtherFontColorDropDownButton drops
        /// down.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer FontColorPopupControlContainer;
        /// <summary>
        /// Holds the monitor text colour. Its EditValue is what FontColor and
        /// DoFontColorDropDownAction read.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup FontColorRadioGroup;
        private DevExpress.XtraEditors.DropDownButton OtherFontColorDropDownButton;
        private DevExpress.XtraEditors.PanelControl Sep2PanelControl;
        private DevExpress.XtraEditors.PanelControl Sep1PanelControl;
        private DevExpress.XtraEditors.PictureEdit OverlayOnPictureEdit;
        private DevExpress.XtraEditors.CheckEdit OverlayOnCheckEdit;
        private DevExpress.XtraEditors.PictureEdit TextShadingPictureEdit;
        private DevExpress.XtraEditors.CheckEdit TextShadingCheckEdit;
        private DevExpress.XtraEditors.PictureEdit DataShadingPictureEdit;
        private DevExpress.XtraEditors.CheckEdit DataShadingCheckEdit;
        /// <summary>
        /// Shown or hidden only through SetToZeroButtonLC2Visible.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonLisyDistanceToZero;
        private PanelControl panelControl1;
        private XtraScrollableControl xtraScrollableControl1;
        private PanelControl panelControl3;
        private SimpleButton FontColorBlackButton;
        private SimpleButton FontColorWhiteButton;
        /// <summary>
        /// Its image and text change through SetToZeroButtonLC1Known.
        /// </summary>
        private SimpleButton DistanceToZeroSimpleButton;
        private GroupControl systemLineAppearanceGroupControl;
        private SimpleButton FontColorWhiteSystemLineSimpleButton;
        private SimpleButton FontColorBlackSystemlineSimpleButton;
        private PictureEdit pictureEdit2;
        private CheckEdit TextShadingSystemlineCheckEdit;
        private DropDownButton OtherFontColorSystemlineDropDownButton;
        /// <summary>
        /// Popup that holds FontColorSystemlineRadioGroup for
        /// OtherFontColorSystemlineDropDownButton.
        /// </summary>
        private PopupControlContainer FontColorSystemlinePopupControlContainer;
        /// <summary>
        /// Holds the system line text colour that FontColorSystemline and
        /// DoFontColorSystemlineDropDownAction read.
        /// </summary>
        private RadioGroup FontColorSystemlineRadioGroup;
        private PanelControl panelControl2;
        #endregion
    }
}
