/*
 * Shows and edits the settings of one video device. These are the device name, which inputs feed
 * the HD and the analog video, a data-overlay checkbox, and an analog audio input with a
 * microphone gain. The view model pushes values into the public properties. Each setter raises
 * m_Updating while it moves an editor, so that editor's change handler does not send the value
 * straight back. Choices the user makes travel the other way, from the change handlers to the
 * On... methods of the IVmVideoVM4C9Config view model. When ViewModel is set, the nested
 * input/norm control gets the same view model and is registered with it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.DevExp.Video.Device.Vitec
{
    public class ucVideoVM4C9Config : XtraUserControl, IViVideoVM4C9Config, IViVideoDetailDialog, IViVideoDeviceName, IScrollablePage, IScrollablePageHeaderInfo
    {
        /// <summary>
        /// The dialog view model cast to the device-specific interface, or null when it does not
        /// implement it. The change handlers call it without a null check.
        /// </summary>
        private IVmVideoVM4C9Config m_ViewModelVM4C9Config;
        private IVmVideoDetailDialog m_ViewModel;

        private bool m_InputsForCameraChangedVisible = false;
        /// <summary>
        /// True while a setter changes an editor in code; change handlers that test it then skip
        /// the view model call.
        /// </summary>
        private bool m_Updating = false;

        /// <summary>
        /// Last values pushed in through the setters; the getters return these, not the combo
        /// boxes' current selection.
        /// </summary>
        private EVideoInput m_InputForHdVideo;
        private EVideoInput m_InputForAnalogSourceVideo;

        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl1;
        private LabelControl labelDeviceName;
        private SimpleButton buttonCallPropertyDialog;
        private LabelControl labelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private ucVideoInputNormConfig ucVideoInputNormConfig1;
        private ComboBoxEdit comboBoxEditHdInput;
        private PanelControl panelControl4;
        private ComboBoxEdit comboBoxEditSdInput;
        private GroupControl groupControlInputsCameraChanged;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private GroupControl dataOverlay_groupControl;
        private CheckEdit useEDE79ForDataOverlayForAnalogCameras_checkEdit;
        private GroupControl audioRecording_groupControl;
        private CheckEdit useAnalogAudioInput_checkEdit;
        private LabelControl labelControl2;
        private ComboBoxEdit micGain_comboBoxEdit;

        public ucVideoVM4C9Config()
        {
            InitializeComponent();
        }

        public string DeviceName
        {
            set { labelDeviceName.Text = value; }
        }

        public IVmVideoDetailDialog ViewModel
        {
            get { return m_ViewModel; }
            set
            {
                m_ViewModel = value;
                // The 'as' cast yields null for any other dialog view model, and then the nested
                // control is neither wired nor registered.
                m_ViewModelVM4C9Config = value as IVmVideoVM4C9Config;

                if (m_ViewModelVM4C9Config != null)
                {
                    // Two-way link: the nested control reports to this view model, and the view
                    // model receives that control as its input/norm view.
                    ucVideoInputNormConfig1.ViewModel = m_ViewModelVM4C9Config;
                    m_ViewModelVM4C9Config.ViewVideoInputNormConfig = ucVideoInputNormConfig1;
                }
            }
        }

        #region IScrollablePage

        /// <summary>
        /// The page can always be left but cannot be closed or entered; the show, hide and close
        /// hooks accept every request and do nothing.
        /// </summary>
        public bool CanLeave
        {
            get { return true; }
        }

        public bool CanClose
        {
            get { return false; }
        }

        public bool CanEnter
        {
            get { return false; }
        }

        public bool StartShowing()
        {
            return true;
        }

        public bool StartHiding()
        {
            return true;
        }

        public bool Closing()
        {
            return true;
        }

        public void FinishedShowing()
        {
        }

        public void FinishedHiding()
        {
        }
        #endregion

        #region IScrollablePageHeaderInfo

        public string HeaderText
        {
            // The header text and image are fixed; the close and enter tooltips are empty and
            // there is no enter image.
            get { return resMessageText.HardwareDetailConfigHeadText; }
        }

        public System.Drawing.Image HeaderImage
        {
            get { return resPicturesVideo.LiveivideoConfig; }
        }

        public bool DisableHeader
        {
            get { return false; }
        }

        public string CloseTooltip
        {
            get { return ""; }
        }

        public System.Drawing.Image EnterImage
        {
            get { return null; }
        }

        public string EnterTooltip
        {
            get { return ""; }
        }

        public bool PreserveHeader
        {
            get { return true; }
        }
        #endregion

        private void buttonCallPropertyDialog_Click(object sender, System.EventArgs e)
        {
            // The button does nothing until a device-specific view model is set.
            if (m_ViewModelVM4C9Config != null)
                m_ViewModelVM4C9Config.OnClickCallPropertyDialog();
        }

        #region IViVideoVM4C9Config Member

        public bool InputsForCameraChangedVisible
        {
            get { return m_InputsForCameraChangedVisible; }
            // Properties InputsForCameraChanged untergliedert sich in zwei Blöcke
            // A) die Auswahl HD inputs und B) die GroupBox "InputsForCameraChanged"
            // mit der Auswahl der "Analog" Eingänge
            set
            {
                // The input group and panelControl3 are always shown or hidden together.
                m_InputsForCameraChangedVisible = value;
                groupControlInputsCameraChanged.Visible = value;
                panelControl3.Visible = value;
            }
        }

        public EVideoInput InputForHdVideo // Vom Gui zum Device
        {
            get
            {
                return m_InputForHdVideo;
            }
            set // Vom Device zum Gui (m_Updating) oder Ausgabe vom Gui zum Device
            {
                // Keeps comboBoxEditHdInput_SelectedIndexChanged from reporting the selection this
                // setter makes. For example, Digital selects index 1, while BlackAndWhite, Analog,
                // Analog2, Color or any other value selects index 0.
                m_Updating = true;
                m_InputForHdVideo = value; // Wert für HDVideo speichern
                switch (value) // EVideoInput
                {
                    // Eingänge "Analog/DRS1" und "HDSDIA" als "Analog" benannt 
                    // HDSDIB wird auch als "Digital" bezeichnet
                    case EVideoInput.BlackAndWhite:
                    {
                        comboBoxEditHdInput.SelectedIndex = 0;
                    }
                        break;
                    case EVideoInput.Digital:
                    {
                        comboBoxEditHdInput.SelectedIndex = 1;
                    }
                        break;
                    default: // EVideoInput.Analog; EVideoInput.Analog2; EVideoInput.Color
                    {
                        comboBoxEditHdInput.SelectedIndex = 0;
                    }
                        break;
                }
                m_Updating = false;
            }
        }

        public EVideoInput InputForAnalogSourceVideo
        {
            get
            {
                return m_InputForAnalogSourceVideo;
            }
            set
            {
                // Only Color selects index 1; Analog, Analog2, BlackAndWhite, Digital and any
                // unlisted value select index 0.
                m_Updating = true;
                m_InputForAnalogSourceVideo = value;
                switch (value)
                {
                    case EVideoInput.Analog:
                    case EVideoInput.Analog2:
                    case EVideoInput.BlackAndWhite:
                    case EVideoInput.Digital:
                    {
                        comboBoxEditSdInput.SelectedIndex = 0;
                    }
                        break;
                    case EVideoInput.Color:
                    {
                        comboBoxEditSdInput.SelectedIndex = 1;
                    }
                        break;
                    default:
                    {
                        comboBoxEditSdInput.SelectedIndex = 0;
                    }
                        break;
                }
                m_Updating = false;
            }
        }

        #endregion

        #region IVmVideoVM4C9Config Member

        public bool UseEde79ForAnalogCameras
        {
            get
            {
                return useEDE79ForDataOverlayForAnalogCameras_checkEdit.Checked;
            }
            set
            {
                m_Updating = true;
                useEDE79ForDataOverlayForAnalogCameras_checkEdit.Checked = value;
                m_Updating = false;
            }
        }

        #endregion

        private void comboBoxEditHdInput_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Turns the index into an input: 0 sends Color and 1 sends Digital. Any other index,
            // such as -1 when nothing is selected, sends nothing.
            if (m_Updating) return;

            // Das ComboBoxElement 0 entspricht dem als "Analog" benannten Eingang "Color" 
            if (comboBoxEditHdInput.SelectedIndex == 0)
            {
                m_ViewModelVM4C9Config.OnChangedInputForHdVideo(EVideoInput.Color);
            }
            else if (comboBoxEditHdInput.SelectedIndex == 1)
            {
                // Das ComboBoxElement 1 entspricht dem als "Digital" benannten Eingang "Digital" 
                m_ViewModelVM4C9Config.OnChangedInputForHdVideo(EVideoInput.Digital);
            }
        }

        private void comboBoxEditSdInput_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 sends BlackAndWhite and index 1 sends Color; any other index sends nothing.
            if (m_Updating) return;

            // Das ComboBoxElement 0 entspricht den aktuell auf DRS1 eingerichteten Eingängen
            // beispielsweise "Analog" (übergibt InputForAnalogSourceVideo an DRS1, wenn ein 
            // SD Video Signal angelegt wird)
            if (comboBoxEditSdInput.SelectedIndex == 0)
            {
                m_ViewModelVM4C9Config.OnChangedInputForAnalogSourceVideo(EVideoInput.BlackAndWhite);
            }
            else if (comboBoxEditSdInput.SelectedIndex == 1)
            {
                // Das ComboBoxElement 1 entspricht dem als "Farbe" benannten Eingang "Color"
                m_ViewModelVM4C9Config.OnChangedInputForAnalogSourceVideo(EVideoInput.Color);
            }
        }

        private void useEDE79ForDataOverlayForAnalogCameras_checkEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            // Sends the box's new checked state to the view model as the data-overlay setting.
            m_ViewModelVM4C9Config.OnChangedDataOverlaySettings(useEDE79ForDataOverlayForAnalogCameras_checkEdit.Checked);
        }

        private void panelControl2_Paint(object sender, PaintEventArgs e)
        {
        }

        #region IViVideoVM4C9Config Member

        public bool UseAnalogAudioInput
        {
            get { return this.useAnalogAudioInput_checkEdit.Checked; }
            set {
                // When called off the UI thread, the setter runs itself again on the control's
                // thread through Invoke, which waits for it to finish, and then returns.
                if (this.InvokeRequired) { this.Invoke(new MethodInvoker(() => UseAnalogAudioInput = value)); return; }
                this.m_Updating = true;
                this.useAnalogAudioInput_checkEdit.Checked = value;
                // The gain combo can be used only while the analog audio input is on. The
                // CheckedChanged handler applies the same rule when the user clicks.
                this.micGain_comboBoxEdit.Enabled = value;
                this.m_Updating = false;
            }
        }
        public EMicGainLevel MicGainLevel {
            // The item index is cast straight to EMicGainLevel, so the three items loaded in
            // InitializeComponent must stay in the enum's numeric order.
            get { return (EMicGainLevel)this.micGain_comboBoxEdit.SelectedIndex; } 
            set {
                // Marshals to the UI thread in the same way as UseAnalogAudioInput.
                if (this.InvokeRequired) { this.Invoke(new MethodInvoker(() => MicGainLevel = value)); return; }
                this.m_Updating = true;
                this.micGain_comboBoxEdit.SelectedIndex = (int)value;
                this.m_Updating = false;
            }
        }
        #endregion

        private void useAnalogAudioInput_checkEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            // The report to the view model is skipped during updates, but the gain combo's enabled
            // state follows the box in every case.
            if (!this.m_Updating) this.m_ViewModelVM4C9Config.OnAnalogAudioInputChanged(this.useAnalogAudioInput_checkEdit.Checked);
            this.micGain_comboBoxEdit.Enabled = this.useAnalogAudioInput_checkEdit.Checked;
        }

        private void micGain_comboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!this.m_Updating) {
                // Same index-to-enum cast as the MicGainLevel getter.
                EMicGainLevel micGain = (EMicGainLevel)this.micGain_comboBoxEdit.SelectedIndex;
                this.m_ViewModelVM4C9Config.OnMicGainChanged(micGain);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only when disposing is true and a container exists,
            // then lets the base control release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Sizes, positions and texts come from the resource file through
        /// ApplyResources, and the combo items are loaded from resources in the index order the
        /// handlers depend on. Every change handler is attached here, at construction, before any
        /// view model is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVideoVM4C9Config));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.buttonCallPropertyDialog = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.audioRecording_groupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.micGain_comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.useAnalogAudioInput_checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.dataOverlay_groupControl = new DevExpress.XtraEditors.GroupControl();
            this.useEDE79ForDataOverlayForAnalogCameras_checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.groupControlInputsCameraChanged = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditHdInput = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSdInput = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ucVideoInputNormConfig1 = new ucVideoInputNormConfig();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.audioRecording_groupControl)).BeginInit();
            this.audioRecording_groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.micGain_comboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useAnalogAudioInput_checkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOverlay_groupControl)).BeginInit();
            this.dataOverlay_groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useEDE79ForDataOverlayForAnalogCameras_checkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInputsCameraChanged)).BeginInit();
            this.groupControlInputsCameraChanged.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHdInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSdInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.labelDeviceName);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelDeviceName.Appearance.Font")));
            this.labelDeviceName.Appearance.Options.UseFont = true;
            this.labelDeviceName.Appearance.Options.UseTextOptions = true;
            this.labelDeviceName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelDeviceName, "labelDeviceName");
            this.labelDeviceName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelDeviceName.Name = "labelDeviceName";
            // 
            // buttonCallPropertyDialog
            // 
            this.buttonCallPropertyDialog.AllowFocus = false;
            resources.ApplyResources(this.buttonCallPropertyDialog, "buttonCallPropertyDialog");
            this.buttonCallPropertyDialog.Appearance.Options.UseTextOptions = true;
            this.buttonCallPropertyDialog.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonCallPropertyDialog.ImageOptions.Image = resPicturesVideo.Config;
            this.buttonCallPropertyDialog.Name = "buttonCallPropertyDialog";
            this.buttonCallPropertyDialog.Click += new System.EventHandler(this.buttonCallPropertyDialog_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dataOverlay_groupControl);
            this.panelControl2.Controls.Add(this.audioRecording_groupControl);
            this.panelControl2.Controls.Add(this.ucVideoInputNormConfig1);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.groupControlInputsCameraChanged);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.buttonCallPropertyDialog);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl2_Paint);
            // 
            // audioRecording_groupControl
            // 
            this.audioRecording_groupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.audioRecording_groupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.audioRecording_groupControl.Controls.Add(this.labelControl2);
            this.audioRecording_groupControl.Controls.Add(this.micGain_comboBoxEdit);
            this.audioRecording_groupControl.Controls.Add(this.useAnalogAudioInput_checkEdit);
            resources.ApplyResources(this.audioRecording_groupControl, "audioRecording_groupControl");
            this.audioRecording_groupControl.Name = "audioRecording_groupControl";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // micGain_comboBoxEdit
            // 
            resources.ApplyResources(this.micGain_comboBoxEdit, "micGain_comboBoxEdit");
            this.micGain_comboBoxEdit.Name = "micGain_comboBoxEdit";
            this.micGain_comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("micGain_comboBoxEdit.Properties.Buttons"))))});
            this.micGain_comboBoxEdit.Properties.Items.AddRange(new object[] {
            resources.GetString("micGain_comboBoxEdit.Properties.Items"),
            resources.GetString("micGain_comboBoxEdit.Properties.Items1"),
            resources.GetString("micGain_comboBoxEdit.Properties.Items2")});
            this.micGain_comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.micGain_comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.micGain_comboBoxEdit_SelectedIndexChanged);
            // 
            // useAnalogAudioInput_checkEdit
            // 
            resources.ApplyResources(this.useAnalogAudioInput_checkEdit, "useAnalogAudioInput_checkEdit");
            this.useAnalogAudioInput_checkEdit.Name = "useAnalogAudioInput_checkEdit";
            this.useAnalogAudioInput_checkEdit.Properties.Caption = resources.GetString("useAnalogAudioInput_checkEdit.Properties.Caption");
            this.useAnalogAudioInput_checkEdit.CheckedChanged += new System.EventHandler(this.useAnalogAudioInput_checkEdit_CheckedChanged);
            // 
            // dataOverlay_groupControl
            // 
            this.dataOverlay_groupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.dataOverlay_groupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataOverlay_groupControl.CaptionImageOptions.Image = resHardwareConfig.Ede;
            this.dataOverlay_groupControl.Controls.Add(this.useEDE79ForDataOverlayForAnalogCameras_checkEdit);
            resources.ApplyResources(this.dataOverlay_groupControl, "dataOverlay_groupControl");
            this.dataOverlay_groupControl.Name = "dataOverlay_groupControl";
            // 
            // useEDE79ForDataOverlayForAnalogCameras_checkEdit
            // 
            resources.ApplyResources(this.useEDE79ForDataOverlayForAnalogCameras_checkEdit, "useEDE79ForDataOverlayForAnalogCameras_checkEdit");
            this.useEDE79ForDataOverlayForAnalogCameras_checkEdit.Name = "useEDE79ForDataOverlayForAnalogCameras_checkEdit";
            this.useEDE79ForDataOverlayForAnalogCameras_checkEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.useEDE79ForDataOverlayForAnalogCameras_checkEdit.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.useEDE79ForDataOverlayForAnalogCameras_checkEdit.Properties.Caption = resources.GetString("useEDE79ForDataOverlayForAnalogCameras_checkEdit.Properties.Caption");
            this.useEDE79ForDataOverlayForAnalogCameras_checkEdit.CheckedChanged += new System.EventHandler(this.useEDE79ForDataOverlayForAnalogCameras_checkEdit_CheckedChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // groupControlInputsCameraChanged
            // 
            this.groupControlInputsCameraChanged.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlInputsCameraChanged.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlInputsCameraChanged.CaptionImageOptions.Image = resDialogIcons.CameraChanged32;
            this.groupControlInputsCameraChanged.Controls.Add(this.labelControl4);
            this.groupControlInputsCameraChanged.Controls.Add(this.comboBoxEditHdInput);
            this.groupControlInputsCameraChanged.Controls.Add(this.labelControl3);
            this.groupControlInputsCameraChanged.Controls.Add(this.comboBoxEditSdInput);
            resources.ApplyResources(this.groupControlInputsCameraChanged, "groupControlInputsCameraChanged");
            this.groupControlInputsCameraChanged.Name = "groupControlInputsCameraChanged";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // comboBoxEditHdInput
            // 
            resources.ApplyResources(this.comboBoxEditHdInput, "comboBoxEditHdInput");
            this.comboBoxEditHdInput.Name = "comboBoxEditHdInput";
            this.comboBoxEditHdInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditHdInput.Properties.Buttons"))))});
            this.comboBoxEditHdInput.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditHdInput.Properties.Items"),
            resources.GetString("comboBoxEditHdInput.Properties.Items1")});
            this.comboBoxEditHdInput.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditHdInput.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditHdInput_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // comboBoxEditSdInput
            // 
            resources.ApplyResources(this.comboBoxEditSdInput, "comboBoxEditSdInput");
            this.comboBoxEditSdInput.Name = "comboBoxEditSdInput";
            this.comboBoxEditSdInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSdInput.Properties.Buttons"))))});
            this.comboBoxEditSdInput.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditSdInput.Properties.Items"),
            resources.GetString("comboBoxEditSdInput.Properties.Items1")});
            this.comboBoxEditSdInput.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSdInput.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSdInput_SelectedIndexChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // ucVideoInputNormConfig1
            // 
            resources.ApplyResources(this.ucVideoInputNormConfig1, "ucVideoInputNormConfig1");
            this.ucVideoInputNormConfig1.Name = "ucVideoInputNormConfig1";
            this.ucVideoInputNormConfig1.VideoInput = EVideoInput.Analog;
            this.ucVideoInputNormConfig1.VideoNorm = default(EVideoNorm);
            this.ucVideoInputNormConfig1.VideoNorm_HDSDI = EVideoNorm_HDSDI.None;
            this.ucVideoInputNormConfig1.VideoNormVisible = true;
            this.ucVideoInputNormConfig1.ViewModel = null;
            // 
            // ucVideoVM4C9Config
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Name = "ucVideoVM4C9Config";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.audioRecording_groupControl)).EndInit();
            this.audioRecording_groupControl.ResumeLayout(false);
            this.audioRecording_groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.micGain_comboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useAnalogAudioInput_checkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOverlay_groupControl)).EndInit();
            this.dataOverlay_groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.useEDE79ForDataOverlayForAnalogCameras_checkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInputsCameraChanged)).EndInit();
            this.groupControlInputsCameraChanged.ResumeLayout(false);
            this.groupControlInputsCameraChanged.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHdInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSdInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
