/*
 * Links a DevExpress settings panel for the overlay device to a view model in both directions.
 * Outside callers set properties that write into check boxes and button images. A change to one of
 * those check boxes raises its CheckedChanged handler, which reports the new toggle state to
 * m_ViewModel, so a programmatic write and a user click reach the view model the same way. Button
 * clicks each end in one OnClick call, and every call to the view model is skipped while
 * m_ViewModel is null. The ViewModel setter must run before check box changes are meant to reach
 * the view model, because earlier changes are dropped, not queued.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Second-level settings view for the overlay device. It mirrors device state into the editors
    /// and forwards user actions to the view model. Text colour and text shading are delegated to
    /// the embedded ucTextcolorOverlayConfig.
    /// </summary>
    public class ucEdeMIRAVEL7SecondLevelConfig : XtraUserControl, IViEde79SecondLevelConfig, IViEdeConfigSecondLevelDialog, IViTextcolorOverlayConfig, IFocusable
    {
        /// <summary>
        /// Backing flag for EExProtectionFired. The button image is switched in the setter and is
        /// not derived from this field anywhere else.
        /// </summary>
        private bool m_EExProtectionFired;

        /// <summary>
        /// Null until ViewModel is assigned an object that implements IVmEde79SecondLevelConfig.
        /// Every click and CheckedChanged handler tests it before calling out.
        /// </summary>
        private IVmEde79SecondLevelConfig m_ViewModel;

        /// <summary>
        /// Backing flag for SetToZeroButtonLC1Known. Only the setter changes it, together with the
        /// reset button's image and text.
        /// </summary>
        private bool m_TraktorKnown;

        /// <summary>
        /// Holds the last value given to SetToZeroButtonLC2Visible, so that property's getter does
        /// not depend on the real visibility of buttonLisyDistanceToZero.
        /// </summary>
        private bool m_SetToZeroButtonLC2Enabled;

        private IContainer components;

        private SimpleButton ConfigSystemDataSimpleButton;

        private LabelControl ConfigSystemDataLabelControl;

        private PanelControl ContentPanelControl;

        private GroupControl GeneralGroupControl;

        private SimpleButton ClearOverlaySimpleButton;

        private GroupControl TextAppearanceGroupControl;

        private GroupControl ExGroupControl;

        private SimpleButton SendExConfirmSimpleButton;

        private PanelControl Sep2PanelControl;

        private PanelControl Sep1PanelControl;

        private PictureEdit OverlayOnPictureEdit;

        private CheckEdit OverlayOnCheckEdit;

        private PictureEdit DataShadingPictureEdit;

        private CheckEdit DataShadingCheckEdit;

        /// <summary>
        /// Its Visible flag and the height of GeneralGroupControl are both driven by
        /// SetToZeroButtonLC2Visible.
        /// </summary>
        private SimpleButton buttonLisyDistanceToZero;

        private PanelControl panelControl1;

        private XtraScrollableControl xtraScrollableControl1;

        private GroupControl groupControl1;

        private PictureEdit pictureEdit1;

        private CheckEdit FKTConnectedCheckEdit;

        private PanelControl panelControl3;

        private SimpleButton DistanceToZeroSimpleButton;

        private PanelControl panelControl2;

        /// <summary>
        /// Owns text colour, text shading and their view model. The FontColor, TextShading and
        /// TextShadingEnable members of this panel pass straight through to it.
        /// </summary>
        private ucTextcolorOverlayConfig ucTextcolorOverlayConfig1;

        public bool EExProtectionFired
        {
            get
            {
                return m_EExProtectionFired;
            }
            set
            {
                m_EExProtectionFired = value;
                // The confirm button image reflects the alert state: stop while an alert is
                // pending, confirm otherwise. The stored flag is returned unchanged by the getter.
                if (m_EExProtectionFired)
                {
                    SendExConfirmSimpleButton.Image = (Image)resEdeConfigImages.EexLogoStop;
                }
                else
                {
                    SendExConfirmSimpleButton.Image = (Image)resEdeConfigImages.EexLogoConfirm;
                }
            }
        }

        /// <summary>
        /// The control itself is the synchronizing object, so callers marshal updates onto the UI
        /// thread that owns these editors.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject => this;

        /// <summary>
        /// The getter returns the object accepted by the setter, not the raw value. If a value
        /// lacked IVmEde79SecondLevelConfig, the getter gives null even though the embedded control
        /// may still hold that object.
        /// </summary>
        public IVmEdeConfigSecondLevelDialog ViewModel
        {
            get
            {
                return (IVmEdeConfigSecondLevelDialog)m_ViewModel;
            }
            set
            {
                m_ViewModel = value as IVmEde79SecondLevelConfig;
                // The same object is handed to the embedded text-colour control; each side keeps
                // only the interface it understands. If the value does not implement
                // IVmEde79SecondLevelConfig, m_ViewModel becomes null and every click handler here
                // does nothing.
                ucTextcolorOverlayConfig1.ViewModel = value as IVmTextcolorOverlayConfig;
            }
        }

        /// <summary>
        /// Text colour is held by the embedded control. This panel only forwards reads and writes.
        /// </summary>
        public EEde79FontColor FontColor
        {
            get
            {
                return ucTextcolorOverlayConfig1.FontColor;
            }
            set
            {
                ucTextcolorOverlayConfig1.FontColor = value;
            }
        }

        /// <summary>
        /// Write-only: the value is forwarded to the embedded control and not stored here.
        /// </summary>
        public bool TextShadingEnable
        {
            set
            {
                ucTextcolorOverlayConfig1.TextShadingEnable = value;
            }
        }

        /// <summary>
        /// Text shading is held by the embedded control. This panel only forwards reads and writes.
        /// </summary>
        public EEde79Toggle TextShading
        {
            get
            {
                return ucTextcolorOverlayConfig1.TextShading;
            }
            set
            {
                ucTextcolorOverlayConfig1.TextShading = value;
            }
        }

        /// <summary>
        /// Maps the check box state to the toggle value: checked is On and unchecked is Off.
        /// </summary>
        public EEde79Toggle DataShading
        {
            get
            {
                // The initial On is always overwritten: checked gives On and unchecked gives Off.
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
                // Changing Checked raises DataShadingCheckEdit_CheckedChanged, so once a view
                // model is set, a programmatic update is reported back to it as
                // OnClickToggleDataShading. Assigning the value it already has raises no event.
                DataShadingCheckEdit.Checked = (value == EEde79Toggle.On);
            }
        }

        /// <summary>
        /// Same mapping as DataShading, but backed by OverlayOnCheckEdit. There is no separate
        /// field, so the check box is the only store of this state.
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
                // Changing Checked raises OverlayOnCheckEdit_CheckedChanged, so once a view model
                // is set, a programmatic update is reported back to it as OnClickToggleOverlay.
                OverlayOnCheckEdit.Checked = (value == EEde79Toggle.On);
            }
        }

        /// <summary>
        /// The getter returns the stored flag and never inspects the button. The setter updates
        /// both the flag and the button's look.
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
                // When the distance source is known, the reset button shows the tractor image and
                // text. Otherwise it shows the generic distance-reset image and text. Both image
                // and text are swapped together so they always match.
                if (m_TraktorKnown)
                {
                    DistanceToZeroSimpleButton.Image = (Image)resEdeConfigImages.TractorToNull32x24;
                    DistanceToZeroSimpleButton.Text = resMessageText.DistanceToZeroText_TraktorKnown;
                }
                else
                {
                    DistanceToZeroSimpleButton.Image = (Image)resEdeConfigImages.DistanceToNull;
                    DistanceToZeroSimpleButton.Text = resMessageText.DistanceToZeroText_TraktorUnknown;
                }
            }
        }

        /// <summary>
        /// The getter returns the stored flag, not buttonLisyDistanceToZero.Visible. The WinForms
        /// Visible getter reads false while a parent is hidden, so it could disagree with the value
        /// last set.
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
                // The group is resized along with the extra button. The two heights differ by 36
                // pixels (202 - 166), which is the room taken by the second reset button.
                buttonLisyDistanceToZero.Visible = value;
                if (value)
                {
                    GeneralGroupControl.Height = 202;
                }
                else
                {
                    GeneralGroupControl.Height = 166;
                }
            }
        }

        /// <summary>
        /// Reads and writes go directly to FKTConnectedCheckEdit.Checked. No copy of the state is
        /// kept in this class.
        /// </summary>
        public bool FKTConnected
        {
            get
            {
                return FKTConnectedCheckEdit.Checked;
            }
            set
            {
                // Changing Checked raises FKTConnectedCheckEdit_CheckedChanged, which forwards the
                // new state to the view model when one is set.
                FKTConnectedCheckEdit.Checked = value;
            }
        }

        /// <summary>
        /// While InitializeComponent runs, m_ViewModel is still null, so any CheckedChanged raised
        /// during layout is ignored by the handlers.
        /// </summary>
        public ucEdeMIRAVEL7SecondLevelConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends a single OnClickClearOverlay with no local state change. The displayed toggles
        /// stay as they are until a caller sets them.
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

        /// <summary>
        /// Only reachable while buttonLisyDistanceToZero is visible, which
        /// SetToZeroButtonLC2Visible controls.
        /// </summary>
        private void buttonLisyDistanceToZero_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickLisyDistanceToZero();
            }
        }

        /// <summary>
        /// InitializeComponent wires this handler to both ConfigSystemDataSimpleButton and
        /// ConfigSystemDataLabelControl, so a click on either sends OnClickConfigSystemData.
        /// </summary>
        private void buttonConfigSystemData_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickConfigSystemData();
            }
        }

        /// <summary>
        /// Sends the confirmation whatever EExProtectionFired currently is. The button image
        /// changes only when a caller sets EExProtectionFired again.
        /// </summary>
        private void buttonSendExxConfirm_Click(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickEExConfirm();
            }
        }

        private void OverlayOnCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged can fire before a view model is assigned, for example while the
            // designer values are applied. Those changes are ignored.
            if (m_ViewModel == null)
            {
                return;
            }
            if (OverlayOnCheckEdit.Checked)
            {
                m_ViewModel.OnClickToggleOverlay(EEde79Toggle.On);
            }
            else
            {
                m_ViewModel.OnClickToggleOverlay(EEde79Toggle.Off);
            }
        }

        /// <summary>
        /// Same guard and On/Off mapping as the overlay handler, reporting through
        /// OnClickToggleDataShading instead.
        /// </summary>
        private void DataShadingCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ViewModel == null)
            {
                return;
            }
            if (DataShadingCheckEdit.Checked)
            {
                m_ViewModel.OnClickToggleDataShading(EEde79Toggle.On);
            }
            else
            {
                m_ViewModel.OnClickToggleDataShading(EEde79Toggle.Off);
            }
        }

        /// <summary>
        /// Clicking the icon only flips the check box. The view model is notified through the
        /// CheckedChanged handler, not from here.
        /// </summary>
        private void OverlayOn_Click(object sender, EventArgs e)
        {
            OverlayOnCheckEdit.Checked = !OverlayOnCheckEdit.Checked;
        }

        /// <summary>
        /// Clicking the icon only flips the check box. The view model is notified through the
        /// CheckedChanged handler.
        /// </summary>
        private void DataShading_Click(object sender, EventArgs e)
        {
            DataShadingCheckEdit.Checked = !DataShadingCheckEdit.Checked;
        }

        /// <summary>
        /// Unlike the other two CheckedChanged handlers, this one nests the mapping inside the null
        /// test, but the effect is the same: no view model means no call.
        /// </summary>
        private void FKTConnectedCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                if (FKTConnectedCheckEdit.Checked)
                {
                    m_ViewModel.OnClickToggleFKTConnected(EEde79Toggle.On);
                }
                else
                {
                    m_ViewModel.OnClickToggleFKTConnected(EEde79Toggle.Off);
                }
            }
        }

        private void labelControl2_Click_1(object sender, EventArgs e)
        {
            // This handler is wired to pictureEdit1, so clicking the device icon flips the check
            // box. Notification goes through FKTConnectedCheckEdit_CheckedChanged.
            FKTConnectedCheckEdit.Checked = !FKTConnectedCheckEdit.Checked;
        }

        /// <summary>
        /// Focus goes to the overlay check box, but only while the panel is visible. A hidden panel
        /// returns false without trying.
        /// </summary>
        public bool SetFocus()
        {
            // base.Visible is false when this control or any parent is hidden. Focus() can still
            // return false if the check box cannot take focus.
            if (base.Visible)
            {
                return OverlayOnCheckEdit.Focus();
            }
            return false;
        }

        /// <summary>
        /// Only writes the new visibility to the console. No state or layout in this class depends
        /// on it.
        /// </summary>
        private void ucEdeMIRAVEL7SecondLevelConfig_VisibleChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine($"Visible changed to : {base.Visible}");
        }

        /// <summary>
        /// Disposes components when it was created, then lets the base class release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each container gets BeginInit and SuspendLayout before its children are
        /// added, and the matching EndInit and ResumeLayout(false) at the end. The nesting is
        /// panelControl1, then xtraScrollableControl1, then ContentPanelControl, which holds the
        /// group boxes and spacer panels. Most sizes, positions and captions come from
        /// resources.ApplyResources, so the code sets only images, alignment and event wiring. The
        /// embedded text-colour control starts with White text, shading Off and no view model. Each
        /// picture edit's Click is wired to flip its neighbouring check box.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucEdeMIRAVEL7SecondLevelConfig));
            this.ConfigSystemDataSimpleButton = new SimpleButton();
            this.ConfigSystemDataLabelControl = new LabelControl();
            this.ContentPanelControl = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.groupControl1 = new GroupControl();
            this.pictureEdit1 = new PictureEdit();
            this.FKTConnectedCheckEdit = new CheckEdit();
            this.panelControl3 = new PanelControl();
            this.ExGroupControl = new GroupControl();
            this.SendExConfirmSimpleButton = new SimpleButton();
            this.Sep2PanelControl = new PanelControl();
            this.TextAppearanceGroupControl = new GroupControl();
            this.DataShadingPictureEdit = new PictureEdit();
            this.DataShadingCheckEdit = new CheckEdit();
            this.Sep1PanelControl = new PanelControl();
            this.GeneralGroupControl = new GroupControl();
            this.DistanceToZeroSimpleButton = new SimpleButton();
            this.OverlayOnPictureEdit = new PictureEdit();
            this.buttonLisyDistanceToZero = new SimpleButton();
            this.OverlayOnCheckEdit = new CheckEdit();
            this.ClearOverlaySimpleButton = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.xtraScrollableControl1 = new XtraScrollableControl();
            this.ucTextcolorOverlayConfig1 = new ucTextcolorOverlayConfig();
            ((ISupportInitialize)this.ContentPanelControl).BeginInit();
            this.ContentPanelControl.SuspendLayout();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)this.FKTConnectedCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)this.panelControl3).BeginInit();
            ((ISupportInitialize)this.ExGroupControl).BeginInit();
            this.ExGroupControl.SuspendLayout();
            ((ISupportInitialize)this.Sep2PanelControl).BeginInit();
            ((ISupportInitialize)this.TextAppearanceGroupControl).BeginInit();
            this.TextAppearanceGroupControl.SuspendLayout();
            ((ISupportInitialize)this.DataShadingPictureEdit.Properties).BeginInit();
            ((ISupportInitialize)this.DataShadingCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)this.Sep1PanelControl).BeginInit();
            ((ISupportInitialize)this.GeneralGroupControl).BeginInit();
            this.GeneralGroupControl.SuspendLayout();
            ((ISupportInitialize)this.OverlayOnPictureEdit.Properties).BeginInit();
            ((ISupportInitialize)this.OverlayOnCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConfigSystemDataSimpleButton
            // 
            resources.ApplyResources(this.ConfigSystemDataSimpleButton, "ConfigSystemDataSimpleButton");
            this.ConfigSystemDataSimpleButton.ImageOptions.Image = (Image)resEdeConfigImages.EinblendungDatenzeileKonfigurieren;
            this.ConfigSystemDataSimpleButton.Name = "ConfigSystemDataSimpleButton";
            this.ConfigSystemDataSimpleButton.Click += new EventHandler(this.buttonConfigSystemData_Click);
            // 
            // ConfigSystemDataLabelControl
            // 
            resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
            this.ConfigSystemDataLabelControl.Appearance.Options.UseTextOptions = true;
            this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
            this.ConfigSystemDataLabelControl.Click += new EventHandler(this.buttonConfigSystemData_Click);
            // 
            // ContentPanelControl
            // 
            resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
            this.ContentPanelControl.BorderStyle = BorderStyles.NoBorder;
            this.ContentPanelControl.Controls.Add(this.panelControl2);
            this.ContentPanelControl.Controls.Add(this.groupControl1);
            this.ContentPanelControl.Controls.Add(this.panelControl3);
            this.ContentPanelControl.Controls.Add(this.ExGroupControl);
            this.ContentPanelControl.Controls.Add(this.Sep2PanelControl);
            this.ContentPanelControl.Controls.Add(this.TextAppearanceGroupControl);
            this.ContentPanelControl.Controls.Add(this.Sep1PanelControl);
            this.ContentPanelControl.Controls.Add(this.GeneralGroupControl);
            this.ContentPanelControl.Name = "ContentPanelControl";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ConfigSystemDataLabelControl);
            this.panelControl2.Controls.Add(this.ConfigSystemDataSimpleButton);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.groupControl1.CaptionImageOptions.Image = (Image)resEdeConfigImages.FKT;
            this.groupControl1.Controls.Add(this.pictureEdit1);
            this.groupControl1.Controls.Add(this.FKTConnectedCheckEdit);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.EditValue = resEdeConfigImages.FKT;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.ShowZoomSubMenu = DefaultBoolean.False;
            this.pictureEdit1.Click += new EventHandler(this.labelControl2_Click_1);
            // 
            // FKTConnectedCheckEdit
            // 
            resources.ApplyResources(this.FKTConnectedCheckEdit, "FKTConnectedCheckEdit");
            this.FKTConnectedCheckEdit.Name = "FKTConnectedCheckEdit";
            this.FKTConnectedCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FKTConnectedCheckEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.FKTConnectedCheckEdit.Properties.AutoHeight = (bool)resources.GetObject("FKTConnectedCheckEdit.Properties.AutoHeight");
            this.FKTConnectedCheckEdit.Properties.Caption = resources.GetString("FKTConnectedCheckEdit.Properties.Caption");
            this.FKTConnectedCheckEdit.CheckedChanged += new EventHandler(this.FKTConnectedCheckEdit_CheckedChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // ExGroupControl
            // 
            this.ExGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.ExGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.ExGroupControl.CaptionImageOptions.Image = (Image)resEdeConfigImages.EexLogoConfirm;
            this.ExGroupControl.Controls.Add(this.SendExConfirmSimpleButton);
            resources.ApplyResources(this.ExGroupControl, "ExGroupControl");
            this.ExGroupControl.Name = "ExGroupControl";
            // 
            // SendExConfirmSimpleButton
            // 
            resources.ApplyResources(this.SendExConfirmSimpleButton, "SendExConfirmSimpleButton");
            this.SendExConfirmSimpleButton.ImageOptions.Image = (Image)resEdeConfigImages.EexLogoConfirm;
            this.SendExConfirmSimpleButton.Name = "SendExConfirmSimpleButton";
            this.SendExConfirmSimpleButton.Click += new EventHandler(this.buttonSendExxConfirm_Click);
            // 
            // Sep2PanelControl
            // 
            this.Sep2PanelControl.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep2PanelControl, "Sep2PanelControl");
            this.Sep2PanelControl.Name = "Sep2PanelControl";
            // 
            // TextAppearanceGroupControl
            // 
            this.TextAppearanceGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.TextAppearanceGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.TextAppearanceGroupControl.CaptionImageOptions.Image = (Image)resEdeConfigImages.fcSchwarz;
            this.TextAppearanceGroupControl.Controls.Add(this.ucTextcolorOverlayConfig1);
            this.TextAppearanceGroupControl.Controls.Add(this.DataShadingPictureEdit);
            this.TextAppearanceGroupControl.Controls.Add(this.DataShadingCheckEdit);
            resources.ApplyResources(this.TextAppearanceGroupControl, "TextAppearanceGroupControl");
            this.TextAppearanceGroupControl.Name = "TextAppearanceGroupControl";
            // 
            // DataShadingPictureEdit
            // 
            resources.ApplyResources(this.DataShadingPictureEdit, "DataShadingPictureEdit");
            this.DataShadingPictureEdit.EditValue = resEdeConfigImages.EinblendungDatenzeile;
            this.DataShadingPictureEdit.Name = "DataShadingPictureEdit";
            this.DataShadingPictureEdit.Properties.Appearance.BackColor = Color.Transparent;
            this.DataShadingPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.DataShadingPictureEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            this.DataShadingPictureEdit.Properties.ShowMenu = false;
            this.DataShadingPictureEdit.Properties.ShowZoomSubMenu = DefaultBoolean.False;
            this.DataShadingPictureEdit.Click += new EventHandler(this.DataShading_Click);
            // 
            // DataShadingCheckEdit
            // 
            resources.ApplyResources(this.DataShadingCheckEdit, "DataShadingCheckEdit");
            this.DataShadingCheckEdit.Name = "DataShadingCheckEdit";
            this.DataShadingCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DataShadingCheckEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.DataShadingCheckEdit.Properties.Caption = resources.GetString("DataShadingCheckEdit.Properties.Caption");
            this.DataShadingCheckEdit.CheckedChanged += new EventHandler(this.DataShadingCheckEdit_CheckedChanged);
            // 
            // Sep1PanelControl
            // 
            this.Sep1PanelControl.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep1PanelControl, "Sep1PanelControl");
            this.Sep1PanelControl.Name = "Sep1PanelControl";
            // 
            // GeneralGroupControl
            // 
            this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.GeneralGroupControl.CaptionImageOptions.Image = (Image)resEdeConfigImages.EinblendungMonitorGrau;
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
            this.DistanceToZeroSimpleButton.ImageOptions.Image = (Image)resEdeConfigImages.DistanceToNull;
            this.DistanceToZeroSimpleButton.Name = "DistanceToZeroSimpleButton";
            this.DistanceToZeroSimpleButton.Click += new EventHandler(this.DistanceToZeroSimpleButton_Click);
            // 
            // OverlayOnPictureEdit
            // 
            resources.ApplyResources(this.OverlayOnPictureEdit, "OverlayOnPictureEdit");
            this.OverlayOnPictureEdit.EditValue = resEdeConfigImages.EinblendungMonitor3b;
            this.OverlayOnPictureEdit.Name = "OverlayOnPictureEdit";
            this.OverlayOnPictureEdit.Properties.Appearance.BackColor = Color.Transparent;
            this.OverlayOnPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.OverlayOnPictureEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            this.OverlayOnPictureEdit.Properties.ShowMenu = false;
            this.OverlayOnPictureEdit.Properties.ShowZoomSubMenu = DefaultBoolean.False;
            this.OverlayOnPictureEdit.Click += new EventHandler(this.OverlayOn_Click);
            // 
            // buttonLisyDistanceToZero
            // 
            resources.ApplyResources(this.buttonLisyDistanceToZero, "buttonLisyDistanceToZero");
            this.buttonLisyDistanceToZero.ImageOptions.Image = (Image)resEdeConfigImages.LisyToNull32x24;
            this.buttonLisyDistanceToZero.Name = "buttonLisyDistanceToZero";
            this.buttonLisyDistanceToZero.Click += new EventHandler(this.buttonLisyDistanceToZero_Click);
            // 
            // OverlayOnCheckEdit
            // 
            resources.ApplyResources(this.OverlayOnCheckEdit, "OverlayOnCheckEdit");
            this.OverlayOnCheckEdit.Name = "OverlayOnCheckEdit";
            this.OverlayOnCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OverlayOnCheckEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.OverlayOnCheckEdit.Properties.Caption = resources.GetString("OverlayOnCheckEdit.Properties.Caption");
            this.OverlayOnCheckEdit.CheckedChanged += new EventHandler(this.OverlayOnCheckEdit_CheckedChanged);
            // 
            // ClearOverlaySimpleButton
            // 
            resources.ApplyResources(this.ClearOverlaySimpleButton, "ClearOverlaySimpleButton");
            this.ClearOverlaySimpleButton.ImageOptions.Image = (Image)resEdeConfigImages.EinblendungLoeschen;
            this.ClearOverlaySimpleButton.Name = "ClearOverlaySimpleButton";
            this.ClearOverlaySimpleButton.Click += new EventHandler(this.ClearOverlaySimpleButton_Click);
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
            // ucTextcolorOverlayConfig1
            // 
            resources.ApplyResources(this.ucTextcolorOverlayConfig1, "ucTextcolorOverlayConfig1");
            this.ucTextcolorOverlayConfig1.FontColor = EEde79FontColor.White;
            this.ucTextcolorOverlayConfig1.Name = "ucTextcolorOverlayConfig1";
            this.ucTextcolorOverlayConfig1.TextShading = EEde79Toggle.Off;
            this.ucTextcolorOverlayConfig1.ViewModel = null;
            // 
            // ucEdeMIRAVEL7SecondLevelConfig
            // 
            this.Appearance.BackColor = Color.FromArgb(247, 245, 241);
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucEdeMIRAVEL7SecondLevelConfig";
            this.VisibleChanged += new EventHandler(this.ucEdeMIRAVEL7SecondLevelConfig_VisibleChanged);
            ((ISupportInitialize)this.ContentPanelControl).EndInit();
            this.ContentPanelControl.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)this.FKTConnectedCheckEdit.Properties).EndInit();
            ((ISupportInitialize)this.panelControl3).EndInit();
            ((ISupportInitialize)this.ExGroupControl).EndInit();
            this.ExGroupControl.ResumeLayout(false);
            ((ISupportInitialize)this.Sep2PanelControl).EndInit();
            ((ISupportInitialize)this.TextAppearanceGroupControl).EndInit();
            this.TextAppearanceGroupControl.ResumeLayout(false);
            ((ISupportInitialize)this.DataShadingPictureEdit.Properties).EndInit();
            ((ISupportInitialize)this.DataShadingCheckEdit.Properties).EndInit();
            ((ISupportInitialize)this.Sep1PanelControl).EndInit();
            ((ISupportInitialize)this.GeneralGroupControl).EndInit();
            this.GeneralGroupControl.ResumeLayout(false);
            ((ISupportInitialize)this.OverlayOnPictureEdit.Properties).EndInit();
            ((ISupportInitialize)this.OverlayOnCheckEdit.Properties).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
