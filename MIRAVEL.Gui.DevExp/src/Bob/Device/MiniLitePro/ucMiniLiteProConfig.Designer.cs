namespace MIRAVEL.Gui.DevExp.Bob.Device.MiniLitePro
{
    partial class ucMiniLiteProConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMiniLiteProConfig));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelJoystickGamepad = new DevExpress.XtraEditors.PanelControl();
            this.groupGamepad = new DevExpress.XtraEditors.GroupControl();
            this.ucJoystickDeviceConfigGamepad = new MIRAVEL.Gui.DevExp.Hardware.ucJoystickDeviceConfig();
            this.panelJoystickTraktor = new DevExpress.XtraEditors.PanelControl();
            this.panelSwapJoysticks = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSwapJoysticks = new DevExpress.XtraEditors.SimpleButton();
            this.groupJoystickKra = new DevExpress.XtraEditors.GroupControl();
            this.ucJoystickDeviceConfigKra = new MIRAVEL.Gui.DevExp.Hardware.ucJoystickDeviceConfig();
            this.panelJoystickCamera = new DevExpress.XtraEditors.PanelControl();
            this.groupJoystickCamera = new DevExpress.XtraEditors.GroupControl();
            this.ucJoystickDeviceConfigCamera = new MIRAVEL.Gui.DevExp.Hardware.ucJoystickDeviceConfig();
            this.panelExternWinchDisplay = new DevExpress.XtraEditors.PanelControl();
            this.groupControlExternWinchDisplay = new DevExpress.XtraEditors.GroupControl();
            this.ucExternWinchDisplay1 = new ucExternWinchDisplay();
            this.panelBpControlForm = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditMouseRestrictor = new DevExpress.XtraEditors.CheckEdit();
            this.ucCheckBoxCameraTouchLeft = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.ucCheckBoxCameraTouchRight = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxMonitor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditTouchpanelWanted = new DevExpress.XtraEditors.CheckEdit();
            this.panelAutoPush = new DevExpress.XtraEditors.PanelControl();
            this.groupControlAutoPush = new DevExpress.XtraEditors.GroupControl();
            this.ucHardwareDevicesAutoPush = new MIRAVEL.Gui.DevExp.Hardware.ucHardwareDevicesHardwareConfig();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelDeviceName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelJoystickGamepad)).BeginInit();
            this.panelJoystickGamepad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupGamepad)).BeginInit();
            this.groupGamepad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelJoystickTraktor)).BeginInit();
            this.panelJoystickTraktor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSwapJoysticks)).BeginInit();
            this.panelSwapJoysticks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupJoystickKra)).BeginInit();
            this.groupJoystickKra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelJoystickCamera)).BeginInit();
            this.panelJoystickCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupJoystickCamera)).BeginInit();
            this.groupJoystickCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelExternWinchDisplay)).BeginInit();
            this.panelExternWinchDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExternWinchDisplay)).BeginInit();
            this.groupControlExternWinchDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBpControlForm)).BeginInit();
            this.panelBpControlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMouseRestrictor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMonitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTouchpanelWanted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAutoPush)).BeginInit();
            this.panelAutoPush.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAutoPush)).BeginInit();
            this.groupControlAutoPush.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelJoystickGamepad);
            this.panelControl1.Controls.Add(this.panelJoystickTraktor);
            this.panelControl1.Controls.Add(this.panelJoystickCamera);
            this.panelControl1.Controls.Add(this.panelExternWinchDisplay);
            this.panelControl1.Controls.Add(this.panelBpControlForm);
            this.panelControl1.Controls.Add(this.panelAutoPush);
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelJoystickGamepad
            // 
            this.panelJoystickGamepad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelJoystickGamepad.Controls.Add(this.groupGamepad);
            resources.ApplyResources(this.panelJoystickGamepad, "panelJoystickGamepad");
            this.panelJoystickGamepad.Name = "panelJoystickGamepad";
            // 
            // groupGamepad
            // 
            this.groupGamepad.AppearanceCaption.Options.UseTextOptions = true;
            this.groupGamepad.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupGamepad.CaptionImageOptions.Image = resHardwareConfig.CameraCtrl;
            this.groupGamepad.Controls.Add(this.ucJoystickDeviceConfigGamepad);
            resources.ApplyResources(this.groupGamepad, "groupGamepad");
            this.groupGamepad.Name = "groupGamepad";
            // 
            // ucJoystickDeviceConfigGamepad
            // 
            this.ucJoystickDeviceConfigGamepad.Active = false;
            this.ucJoystickDeviceConfigGamepad.CurrentDevice = null;
            resources.ApplyResources(this.ucJoystickDeviceConfigGamepad, "ucJoystickDeviceConfigGamepad");
            this.ucJoystickDeviceConfigGamepad.Name = "ucJoystickDeviceConfigGamepad";
            this.ucJoystickDeviceConfigGamepad.UseJoystickChanged += new System.EventHandler(this.ucJoystickDeviceConfigGamepad_UseJoystickChanged);
            this.ucJoystickDeviceConfigGamepad.JoystickChanged += new System.EventHandler(this.ucJoystickDeviceConfigGamepad_JoystickChanged);
            this.ucJoystickDeviceConfigGamepad.OnClickJoystickNullPosition += new System.EventHandler(this.ucJoystickDeviceConfigGamepad_OnClickJoystickNullPosition);
            // 
            // panelJoystickTraktor
            // 
            this.panelJoystickTraktor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelJoystickTraktor.Controls.Add(this.panelSwapJoysticks);
            this.panelJoystickTraktor.Controls.Add(this.groupJoystickKra);
            resources.ApplyResources(this.panelJoystickTraktor, "panelJoystickTraktor");
            this.panelJoystickTraktor.Name = "panelJoystickTraktor";
            // 
            // panelSwapJoysticks
            // 
            this.panelSwapJoysticks.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSwapJoysticks.Controls.Add(this.simpleButtonSwapJoysticks);
            resources.ApplyResources(this.panelSwapJoysticks, "panelSwapJoysticks");
            this.panelSwapJoysticks.Name = "panelSwapJoysticks";
            // 
            // simpleButtonSwapJoysticks
            // 
            resources.ApplyResources(this.simpleButtonSwapJoysticks, "simpleButtonSwapJoysticks");
            this.simpleButtonSwapJoysticks.ImageOptions.Image = resImagesBob.joystick_change;
            this.simpleButtonSwapJoysticks.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonSwapJoysticks.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonSwapJoysticks.Name = "simpleButtonSwapJoysticks";
            this.simpleButtonSwapJoysticks.Click += new System.EventHandler(this.simpleButtonSwapJoysticks_Click);
            // 
            // groupJoystickKra
            // 
            this.groupJoystickKra.AppearanceCaption.Options.UseTextOptions = true;
            this.groupJoystickKra.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupJoystickKra.CaptionImageOptions.Image = resImagesBob.joystick_traktor;
            this.groupJoystickKra.Controls.Add(this.ucJoystickDeviceConfigKra);
            resources.ApplyResources(this.groupJoystickKra, "groupJoystickKra");
            this.groupJoystickKra.Name = "groupJoystickKra";
            // 
            // ucJoystickDeviceConfigKra
            // 
            this.ucJoystickDeviceConfigKra.Active = false;
            this.ucJoystickDeviceConfigKra.CurrentDevice = null;
            resources.ApplyResources(this.ucJoystickDeviceConfigKra, "ucJoystickDeviceConfigKra");
            this.ucJoystickDeviceConfigKra.Name = "ucJoystickDeviceConfigKra";
            this.ucJoystickDeviceConfigKra.UseJoystickChanged += new System.EventHandler(this.ucJoystickDeviceConfig2_CheckedChanged);
            this.ucJoystickDeviceConfigKra.JoystickChanged += new System.EventHandler(this.ucJoystickDeviceConfig2_JoystickChanged);
            this.ucJoystickDeviceConfigKra.OnClickJoystickNullPosition += new System.EventHandler(this.ucJoystickDeviceConfigKra_OnClickJoystickNullPosition);
            // 
            // panelJoystickCamera
            // 
            this.panelJoystickCamera.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelJoystickCamera.Controls.Add(this.groupJoystickCamera);
            resources.ApplyResources(this.panelJoystickCamera, "panelJoystickCamera");
            this.panelJoystickCamera.Name = "panelJoystickCamera";
            // 
            // groupJoystickCamera
            // 
            this.groupJoystickCamera.AppearanceCaption.Options.UseTextOptions = true;
            this.groupJoystickCamera.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupJoystickCamera.CaptionImageOptions.Image = resImagesBob.joystick_camera;
            this.groupJoystickCamera.Controls.Add(this.ucJoystickDeviceConfigCamera);
            resources.ApplyResources(this.groupJoystickCamera, "groupJoystickCamera");
            this.groupJoystickCamera.Name = "groupJoystickCamera";
            // 
            // ucJoystickDeviceConfigCamera
            // 
            this.ucJoystickDeviceConfigCamera.Active = false;
            this.ucJoystickDeviceConfigCamera.CurrentDevice = null;
            resources.ApplyResources(this.ucJoystickDeviceConfigCamera, "ucJoystickDeviceConfigCamera");
            this.ucJoystickDeviceConfigCamera.Name = "ucJoystickDeviceConfigCamera";
            this.ucJoystickDeviceConfigCamera.UseJoystickChanged += new System.EventHandler(this.ucJoystickDeviceConfig1_CheckedChanged);
            this.ucJoystickDeviceConfigCamera.JoystickChanged += new System.EventHandler(this.ucJoystickDeviceConfig1_JoystickChanged);
            this.ucJoystickDeviceConfigCamera.OnClickJoystickNullPosition += new System.EventHandler(this.ucJoystickDeviceConfigCamera_OnClickJoystickNullPosition);
            // 
            // panelExternWinchDisplay
            // 
            this.panelExternWinchDisplay.Controls.Add(this.groupControlExternWinchDisplay);
            resources.ApplyResources(this.panelExternWinchDisplay, "panelExternWinchDisplay");
            this.panelExternWinchDisplay.Name = "panelExternWinchDisplay";
            // 
            // groupControlExternWinchDisplay
            // 
            this.groupControlExternWinchDisplay.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlExternWinchDisplay.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlExternWinchDisplay.Controls.Add(this.ucExternWinchDisplay1);
            resources.ApplyResources(this.groupControlExternWinchDisplay, "groupControlExternWinchDisplay");
            this.groupControlExternWinchDisplay.Name = "groupControlExternWinchDisplay";
            // 
            // ucExternWinchDisplay1
            // 
            resources.ApplyResources(this.ucExternWinchDisplay1, "ucExternWinchDisplay1");
            this.ucExternWinchDisplay1.Name = "ucExternWinchDisplay1";
            this.ucExternWinchDisplay1.Unit = MIRAVEL.Common.Interface.EUnits.Metric;
            this.ucExternWinchDisplay1.ViewModel = null;
            // 
            // panelBpControlForm
            // 
            this.panelBpControlForm.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBpControlForm.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.panelBpControlForm, "panelBpControlForm");
            this.panelBpControlForm.Name = "panelBpControlForm";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.checkEditMouseRestrictor);
            this.groupControl1.Controls.Add(this.ucCheckBoxCameraTouchLeft);
            this.groupControl1.Controls.Add(this.ucCheckBoxCameraTouchRight);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.comboBoxMonitor);
            this.groupControl1.Controls.Add(this.checkEditTouchpanelWanted);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // checkEditMouseRestrictor
            // 
            resources.ApplyResources(this.checkEditMouseRestrictor, "checkEditMouseRestrictor");
            this.checkEditMouseRestrictor.Name = "checkEditMouseRestrictor";
            this.checkEditMouseRestrictor.Properties.Caption = resources.GetString("checkEditMouseRestrictor.Properties.Caption");
            this.checkEditMouseRestrictor.CheckedChanged += new System.EventHandler(this.checkEditMouseRestrictor_CheckedChanged);
            // 
            // ucCheckBoxCameraTouchLeft
            // 
            resources.ApplyResources(this.ucCheckBoxCameraTouchLeft, "ucCheckBoxCameraTouchLeft");
            this.ucCheckBoxCameraTouchLeft.Checked = false;
            this.ucCheckBoxCameraTouchLeft.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.ucCheckBoxCameraTouchLeft.Name = "ucCheckBoxCameraTouchLeft";
            this.ucCheckBoxCameraTouchLeft.Picture = resImagesBob.TouchPanelCameraLeft;
            this.ucCheckBoxCameraTouchLeft.CheckedChanged += new System.EventHandler(this.ucCheckBoxCameraTouchLeft_CheckedChanged);
            // 
            // ucCheckBoxCameraTouchRight
            // 
            resources.ApplyResources(this.ucCheckBoxCameraTouchRight, "ucCheckBoxCameraTouchRight");
            this.ucCheckBoxCameraTouchRight.Checked = true;
            this.ucCheckBoxCameraTouchRight.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.ucCheckBoxCameraTouchRight.Name = "ucCheckBoxCameraTouchRight";
            this.ucCheckBoxCameraTouchRight.Picture = resImagesBob.TouchPanelCameraRight;
            this.ucCheckBoxCameraTouchRight.CheckedChanged += new System.EventHandler(this.ucCheckBoxCameraTouchRight_CheckedChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // comboBoxMonitor
            // 
            resources.ApplyResources(this.comboBoxMonitor, "comboBoxMonitor");
            this.comboBoxMonitor.Name = "comboBoxMonitor";
            this.comboBoxMonitor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxMonitor.Properties.Buttons"))))});
            this.comboBoxMonitor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxMonitor.SelectedValueChanged += new System.EventHandler(this.comboBoxMonitor_SelectedValueChanged);
            // 
            // checkEditTouchpanelWanted
            // 
            resources.ApplyResources(this.checkEditTouchpanelWanted, "checkEditTouchpanelWanted");
            this.checkEditTouchpanelWanted.Name = "checkEditTouchpanelWanted";
            this.checkEditTouchpanelWanted.Properties.AutoWidth = true;
            this.checkEditTouchpanelWanted.Properties.Caption = resources.GetString("checkEditTouchpanelWanted.Properties.Caption");
            this.checkEditTouchpanelWanted.CheckedChanged += new System.EventHandler(this.checkEditTouchpanelWanted_CheckedChanged);
            // 
            // panelAutoPush
            // 
            this.panelAutoPush.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelAutoPush.Controls.Add(this.groupControlAutoPush);
            resources.ApplyResources(this.panelAutoPush, "panelAutoPush");
            this.panelAutoPush.Name = "panelAutoPush";
            // 
            // groupControlAutoPush
            // 
            this.groupControlAutoPush.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlAutoPush.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlAutoPush.CaptionImageOptions.Image = resImagesBob.Vortrieb;
            this.groupControlAutoPush.Controls.Add(this.ucHardwareDevicesAutoPush);
            resources.ApplyResources(this.groupControlAutoPush, "groupControlAutoPush");
            this.groupControlAutoPush.Name = "groupControlAutoPush";
            // 
            // ucHardwareDevicesAutoPush
            // 
            this.ucHardwareDevicesAutoPush.Active = false;
            this.ucHardwareDevicesAutoPush.CurrentDevice = null;
            resources.ApplyResources(this.ucHardwareDevicesAutoPush, "ucHardwareDevicesAutoPush");
            this.ucHardwareDevicesAutoPush.EnabledDeviceConfigButton = true;
            this.ucHardwareDevicesAutoPush.Name = "ucHardwareDevicesAutoPush";
            this.ucHardwareDevicesAutoPush.Status = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.DISCONNECTED;
            this.ucHardwareDevicesAutoPush.ViewModel = null;
            this.ucHardwareDevicesAutoPush.VisibleDeviceComboBox = false;
            this.ucHardwareDevicesAutoPush.VisibleDeviceConfigButton = false;
            this.ucHardwareDevicesAutoPush.OnDeviceStatusChanged += new System.EventHandler(this.ucHardwareDevicesAutoPush_OnDeviceStatusChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.labelDeviceName);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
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
            // ucMiniLiteProConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucMiniLiteProConfig";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelJoystickGamepad)).EndInit();
            this.panelJoystickGamepad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupGamepad)).EndInit();
            this.groupGamepad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelJoystickTraktor)).EndInit();
            this.panelJoystickTraktor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSwapJoysticks)).EndInit();
            this.panelSwapJoysticks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupJoystickKra)).EndInit();
            this.groupJoystickKra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelJoystickCamera)).EndInit();
            this.panelJoystickCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupJoystickCamera)).EndInit();
            this.groupJoystickCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelExternWinchDisplay)).EndInit();
            this.panelExternWinchDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExternWinchDisplay)).EndInit();
            this.groupControlExternWinchDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBpControlForm)).EndInit();
            this.panelBpControlForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMouseRestrictor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMonitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTouchpanelWanted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAutoPush)).EndInit();
            this.panelAutoPush.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAutoPush)).EndInit();
            this.groupControlAutoPush.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelDeviceName;
        private DevExpress.XtraEditors.GroupControl groupJoystickCamera;
        private MIRAVEL.Gui.DevExp.Hardware.ucJoystickDeviceConfig ucJoystickDeviceConfigCamera;
        private DevExpress.XtraEditors.GroupControl groupJoystickKra;
        private MIRAVEL.Gui.DevExp.Hardware.ucJoystickDeviceConfig ucJoystickDeviceConfigKra;
        private DevExpress.XtraEditors.PanelControl panelJoystickTraktor;
        private DevExpress.XtraEditors.PanelControl panelJoystickCamera;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSwapJoysticks;
        private DevExpress.XtraEditors.PanelControl panelBpControlForm;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditTouchpanelWanted;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxMonitor;
        private DevExpress.XtraEditors.PanelControl panelAutoPush;
        private DevExpress.XtraEditors.GroupControl groupControlAutoPush;
        private MIRAVEL.Gui.DevExp.Hardware.ucHardwareDevicesHardwareConfig ucHardwareDevicesAutoPush;
        private DevExpress.XtraEditors.PanelControl panelSwapJoysticks;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox ucCheckBoxCameraTouchLeft;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox ucCheckBoxCameraTouchRight;
        private DevExpress.XtraEditors.GroupControl groupGamepad;
        private MIRAVEL.Gui.DevExp.Hardware.ucJoystickDeviceConfig ucJoystickDeviceConfigGamepad;
        private DevExpress.XtraEditors.PanelControl panelJoystickGamepad;
        private DevExpress.XtraEditors.PanelControl panelExternWinchDisplay;
        private DevExpress.XtraEditors.GroupControl groupControlExternWinchDisplay;
        private ucExternWinchDisplay ucExternWinchDisplay1;
        private DevExpress.XtraEditors.CheckEdit checkEditMouseRestrictor;
    }
}
