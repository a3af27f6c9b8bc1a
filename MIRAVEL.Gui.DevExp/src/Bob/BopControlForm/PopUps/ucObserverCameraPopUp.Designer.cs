namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucObserverCameraPopUp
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucObserverCameraPopUp));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraPanelShutter = new CameraPanel();
            this.cameraButtonShutterDefault = new CameraButton();
            this.cameraButtonShutterPlus = new CameraButton();
            this.cameraButtonShutterMinus = new CameraButton();
            this.cameraButtonObserverCameraVideoSource = new CameraButtonWithText();
            this.cameraPanelFocus = new CameraPanel();
            this.cameraButtonFocusPlus = new CameraButton();
            this.cameraButtonFocusMinus = new CameraButton();
            this.cameraPanelLight = new CameraPanel();
            this.ucBpLightControl1 = new ucBpLightControl();
            this.cameraPanel1 = new CameraPanel();
            this.labelObserverCamera = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelShutter)).BeginInit();
            this.cameraPanelShutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelFocus)).BeginInit();
            this.cameraPanelFocus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLight)).BeginInit();
            this.cameraPanelLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
            this.cameraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelShutter);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonObserverCameraVideoSource);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelFocus);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelLight);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel1);
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.ExtentionKit = false;
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = true;
            // 
            // cameraPanelShutter
            // 
            this.cameraPanelShutter.ButtonOrder = 50;
            this.cameraPanelShutter.ButtonSeperator = false;
            this.cameraPanelShutter.CameraButtonVisible = true;
            this.cameraPanelShutter.Controls.Add(this.cameraButtonShutterDefault);
            this.cameraPanelShutter.Controls.Add(this.cameraButtonShutterPlus);
            this.cameraPanelShutter.Controls.Add(this.cameraButtonShutterMinus);
            this.cameraPanelShutter.ExtentionKit = false;
            this.cameraPanelShutter.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraPanelShutter.FlexibleHeight = false;
            this.cameraPanelShutter.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelShutter, "cameraPanelShutter");
            this.cameraPanelShutter.Name = "cameraPanelShutter";
            // 
            // cameraButtonShutterDefault
            // 
            resources.ApplyResources(this.cameraButtonShutterDefault, "cameraButtonShutterDefault");
            this.cameraButtonShutterDefault.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonShutterDefault.ButtonImage = resBopControl.ShutterDefault;
            this.cameraButtonShutterDefault.ButtonOrder = 0;
            this.cameraButtonShutterDefault.ButtonSeperator = false;
            this.cameraButtonShutterDefault.ButtonVisible = true;
            this.cameraButtonShutterDefault.CameraButtonVisible = true;
            this.cameraButtonShutterDefault.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonShutterDefault.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonShutterDefault.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonShutterDefault.ExtentionKit = false;
            this.cameraButtonShutterDefault.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraButtonShutterDefault.FlexibleHeight = false;
            this.cameraButtonShutterDefault.FlexibleWidth = false;
            this.cameraButtonShutterDefault.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonShutterDefault.Name = "cameraButtonShutterDefault";
            this.cameraButtonShutterDefault.On = false;
            this.cameraButtonShutterDefault.PopUpMenuPanelManager = null;
            this.cameraButtonShutterDefault.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonShutterDefault.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonShutterDefault.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonShutterDefault_OnFingerDownOrMouseClick);
            // 
            // cameraButtonShutterPlus
            // 
            resources.ApplyResources(this.cameraButtonShutterPlus, "cameraButtonShutterPlus");
            this.cameraButtonShutterPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonShutterPlus.ButtonImage = resBopControl.ShutterPlus;
            this.cameraButtonShutterPlus.ButtonOrder = 0;
            this.cameraButtonShutterPlus.ButtonSeperator = false;
            this.cameraButtonShutterPlus.ButtonVisible = true;
            this.cameraButtonShutterPlus.CameraButtonVisible = true;
            this.cameraButtonShutterPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonShutterPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonShutterPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonShutterPlus.ExtentionKit = false;
            this.cameraButtonShutterPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraButtonShutterPlus.FlexibleHeight = false;
            this.cameraButtonShutterPlus.FlexibleWidth = false;
            this.cameraButtonShutterPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonShutterPlus.Name = "cameraButtonShutterPlus";
            this.cameraButtonShutterPlus.On = false;
            this.cameraButtonShutterPlus.PopUpMenuPanelManager = null;
            this.cameraButtonShutterPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonShutterPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonShutterPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonShutterPlus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonShutterMinus
            // 
            resources.ApplyResources(this.cameraButtonShutterMinus, "cameraButtonShutterMinus");
            this.cameraButtonShutterMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonShutterMinus.ButtonImage = resBopControl.ShutterMinus;
            this.cameraButtonShutterMinus.ButtonOrder = 0;
            this.cameraButtonShutterMinus.ButtonSeperator = false;
            this.cameraButtonShutterMinus.ButtonVisible = true;
            this.cameraButtonShutterMinus.CameraButtonVisible = true;
            this.cameraButtonShutterMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonShutterMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonShutterMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonShutterMinus.ExtentionKit = false;
            this.cameraButtonShutterMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraButtonShutterMinus.FlexibleHeight = false;
            this.cameraButtonShutterMinus.FlexibleWidth = false;
            this.cameraButtonShutterMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonShutterMinus.Name = "cameraButtonShutterMinus";
            this.cameraButtonShutterMinus.On = false;
            this.cameraButtonShutterMinus.PopUpMenuPanelManager = null;
            this.cameraButtonShutterMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonShutterMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonShutterMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonShutterMinus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonObserverCameraVideoSource
            // 
            resources.ApplyResources(this.cameraButtonObserverCameraVideoSource, "cameraButtonObserverCameraVideoSource");
            this.cameraButtonObserverCameraVideoSource.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonObserverCameraVideoSource.ButtonImage = resBopControl.TractorCameraIsVideoSource;
            this.cameraButtonObserverCameraVideoSource.ButtonOrder = 20;
            this.cameraButtonObserverCameraVideoSource.ButtonSeperator = false;
            this.cameraButtonObserverCameraVideoSource.ButtonVisible = true;
            this.cameraButtonObserverCameraVideoSource.ButtonWidth = 100;
            this.cameraButtonObserverCameraVideoSource.CameraButtonVisible = true;
            this.cameraButtonObserverCameraVideoSource.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonObserverCameraVideoSource.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonObserverCameraVideoSource.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonObserverCameraVideoSource.ExtentionKit = false;
            this.cameraButtonObserverCameraVideoSource.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraButtonObserverCameraVideoSource.FlexibleHeight = false;
            this.cameraButtonObserverCameraVideoSource.FlexibleWidth = false;
            this.cameraButtonObserverCameraVideoSource.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonObserverCameraVideoSource.Name = "cameraButtonObserverCameraVideoSource";
            this.cameraButtonObserverCameraVideoSource.On = false;
            this.cameraButtonObserverCameraVideoSource.PopUpMenuPanelManager = null;
            this.cameraButtonObserverCameraVideoSource.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonObserverCameraVideoSource.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonObserverCameraVideoSource_OnFingerDownOrMouseClick);
            // 
            // cameraPanelFocus
            // 
            this.cameraPanelFocus.ButtonOrder = 40;
            this.cameraPanelFocus.ButtonSeperator = false;
            this.cameraPanelFocus.CameraButtonVisible = true;
            this.cameraPanelFocus.Controls.Add(this.cameraButtonFocusPlus);
            this.cameraPanelFocus.Controls.Add(this.cameraButtonFocusMinus);
            this.cameraPanelFocus.ExtentionKit = false;
            this.cameraPanelFocus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraPanelFocus.FlexibleHeight = false;
            this.cameraPanelFocus.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelFocus, "cameraPanelFocus");
            this.cameraPanelFocus.Name = "cameraPanelFocus";
            // 
            // cameraButtonFocusPlus
            // 
            resources.ApplyResources(this.cameraButtonFocusPlus, "cameraButtonFocusPlus");
            this.cameraButtonFocusPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonFocusPlus.ButtonImage = resBopControl.FokusPlus;
            this.cameraButtonFocusPlus.ButtonOrder = 0;
            this.cameraButtonFocusPlus.ButtonSeperator = false;
            this.cameraButtonFocusPlus.ButtonVisible = true;
            this.cameraButtonFocusPlus.CameraButtonVisible = true;
            this.cameraButtonFocusPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonFocusPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonFocusPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonFocusPlus.ExtentionKit = false;
            this.cameraButtonFocusPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraButtonFocusPlus.FlexibleHeight = false;
            this.cameraButtonFocusPlus.FlexibleWidth = false;
            this.cameraButtonFocusPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonFocusPlus.Name = "cameraButtonFocusPlus";
            this.cameraButtonFocusPlus.On = false;
            this.cameraButtonFocusPlus.PopUpMenuPanelManager = null;
            this.cameraButtonFocusPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonFocusPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFocusPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFocusPlus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonFocusMinus
            // 
            resources.ApplyResources(this.cameraButtonFocusMinus, "cameraButtonFocusMinus");
            this.cameraButtonFocusMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonFocusMinus.ButtonImage = resBopControl.FokusMinus;
            this.cameraButtonFocusMinus.ButtonOrder = 0;
            this.cameraButtonFocusMinus.ButtonSeperator = false;
            this.cameraButtonFocusMinus.ButtonVisible = true;
            this.cameraButtonFocusMinus.CameraButtonVisible = true;
            this.cameraButtonFocusMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonFocusMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonFocusMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonFocusMinus.ExtentionKit = false;
            this.cameraButtonFocusMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraButtonFocusMinus.FlexibleHeight = false;
            this.cameraButtonFocusMinus.FlexibleWidth = false;
            this.cameraButtonFocusMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonFocusMinus.Name = "cameraButtonFocusMinus";
            this.cameraButtonFocusMinus.On = false;
            this.cameraButtonFocusMinus.PopUpMenuPanelManager = null;
            this.cameraButtonFocusMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonFocusMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFocusMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFocusMinus_OnFingerDownOrMouseClick);
            // 
            // cameraPanelLight
            // 
            this.cameraPanelLight.ButtonOrder = 30;
            this.cameraPanelLight.ButtonSeperator = true;
            this.cameraPanelLight.CameraButtonVisible = true;
            this.cameraPanelLight.Controls.Add(this.ucBpLightControl1);
            this.cameraPanelLight.ExtentionKit = false;
            this.cameraPanelLight.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraPanelLight.FlexibleHeight = false;
            this.cameraPanelLight.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelLight, "cameraPanelLight");
            this.cameraPanelLight.Name = "cameraPanelLight";
            // 
            // ucBpLightControl1
            // 
            resources.ApplyResources(this.ucBpLightControl1, "ucBpLightControl1");
            this.ucBpLightControl1.Name = "ucBpLightControl1";
            this.ucBpLightControl1.OnLightLevelIncremented += new System.EventHandler(this.ucBpLightControl1_OnLightLevelIncremented);
            this.ucBpLightControl1.OnLightLevelDecremented += new System.EventHandler(this.ucBpLightControl1_OnLightLevelDecremented);
            this.ucBpLightControl1.OnLightSwitched += new System.EventHandler<bool>(this.ucBpLightControl1_OnLightSwitched);
            // 
            // cameraPanel1
            // 
            this.cameraPanel1.ButtonOrder = 10;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = true;
            this.cameraPanel1.Controls.Add(this.labelObserverCamera);
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraPanel1.FlexibleHeight = false;
            this.cameraPanel1.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.Name = "cameraPanel1";
            // 
            // labelObserverCamera
            // 
            this.labelObserverCamera.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelObserverCamera.Appearance.Font")));
            this.labelObserverCamera.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelObserverCamera, "labelObserverCamera");
            this.labelObserverCamera.Name = "labelObserverCamera";
            // 
            // ucObserverCameraPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucObserverCameraPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelShutter)).EndInit();
            this.cameraPanelShutter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelFocus)).EndInit();
            this.cameraPanelFocus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLight)).EndInit();
            this.cameraPanelLight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
            this.cameraPanel1.ResumeLayout(false);
            this.cameraPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanelLight;
        private CameraPanel cameraPanelFocus;
        private CameraButton cameraButtonFocusPlus;
        private CameraButton cameraButtonFocusMinus;
        private CameraPanel cameraPanel1;
        private DevExpress.XtraEditors.LabelControl labelObserverCamera;
        private ucBpLightControl ucBpLightControl1;
        private CameraButtonWithText cameraButtonObserverCameraVideoSource;
        private CameraPanel cameraPanelShutter;
        private CameraButton cameraButtonShutterPlus;
        private CameraButton cameraButtonShutterMinus;
        private CameraButton cameraButtonShutterDefault;
    }
}
