using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpControlCameraCleaning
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlCameraCleaning));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraButtonFlushAndWipe = new CameraButton();
            this.cameraButtonCameraCleaning = new CameraButton();
            this.cameraButtonBlowAndWipe = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonFlushAndWipe);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonCameraCleaning);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonBlowAndWipe);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = true;
            // 
            // cameraButtonFlushAndWipe
            // 
            resources.ApplyResources(this.cameraButtonFlushAndWipe, "cameraButtonFlushAndWipe");
            this.cameraButtonFlushAndWipe.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonFlushAndWipe.ButtonImage = resBopControl.CameraCleaningWaterAndWiper;
            this.cameraButtonFlushAndWipe.ButtonOrder = 30;
            this.cameraButtonFlushAndWipe.ButtonSeperator = false;
            this.cameraButtonFlushAndWipe.ButtonVisible = true;
            this.cameraButtonFlushAndWipe.CameraButtonVisible = true;
            this.cameraButtonFlushAndWipe.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonFlushAndWipe.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonFlushAndWipe.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonFlushAndWipe.ExtentionKit = false;
            this.cameraButtonFlushAndWipe.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.cameraButtonFlushAndWipe.FlexibleHeight = false;
            this.cameraButtonFlushAndWipe.FlexibleWidth = false;
            this.cameraButtonFlushAndWipe.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonFlushAndWipe.Name = "cameraButtonFlushAndWipe";
            this.cameraButtonFlushAndWipe.On = false;
            this.cameraButtonFlushAndWipe.PopUpMenuPanelManager = null;
            this.cameraButtonFlushAndWipe.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFlushAndWipe.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFlushAndWipe_OnFingerDownOrMouseClick);
            // 
            // cameraButtonCameraCleaning
            // 
            resources.ApplyResources(this.cameraButtonCameraCleaning, "cameraButtonCameraCleaning");
            this.cameraButtonCameraCleaning.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonCameraCleaning.ButtonImage = resBopControl.CameraCleaningWater;
            this.cameraButtonCameraCleaning.ButtonOrder = 10;
            this.cameraButtonCameraCleaning.ButtonSeperator = false;
            this.cameraButtonCameraCleaning.ButtonVisible = true;
            this.cameraButtonCameraCleaning.CameraButtonVisible = true;
            this.cameraButtonCameraCleaning.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonCameraCleaning.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonCameraCleaning.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonCameraCleaning.ExtentionKit = false;
            this.cameraButtonCameraCleaning.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.cameraButtonCameraCleaning.FlexibleHeight = false;
            this.cameraButtonCameraCleaning.FlexibleWidth = false;
            this.cameraButtonCameraCleaning.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonCameraCleaning.Name = "cameraButtonCameraCleaning";
            this.cameraButtonCameraCleaning.On = false;
            this.cameraButtonCameraCleaning.PopUpMenuPanelManager = null;
            this.cameraButtonCameraCleaning.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonCameraCleaning.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonCameraCleaning_OnFingerDownOrMouseClick);
            // 
            // cameraButtonBlowAndWipe
            // 
            resources.ApplyResources(this.cameraButtonBlowAndWipe, "cameraButtonBlowAndWipe");
            this.cameraButtonBlowAndWipe.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonBlowAndWipe.ButtonImage = resBopControl.CameraCleaningAirAndWiper;
            this.cameraButtonBlowAndWipe.ButtonOrder = 20;
            this.cameraButtonBlowAndWipe.ButtonSeperator = false;
            this.cameraButtonBlowAndWipe.ButtonVisible = true;
            this.cameraButtonBlowAndWipe.CameraButtonVisible = true;
            this.cameraButtonBlowAndWipe.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonBlowAndWipe.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonBlowAndWipe.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonBlowAndWipe.ExtentionKit = false;
            this.cameraButtonBlowAndWipe.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.cameraButtonBlowAndWipe.FlexibleHeight = false;
            this.cameraButtonBlowAndWipe.FlexibleWidth = false;
            this.cameraButtonBlowAndWipe.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonBlowAndWipe.Name = "cameraButtonBlowAndWipe";
            this.cameraButtonBlowAndWipe.On = false;
            this.cameraButtonBlowAndWipe.PopUpMenuPanelManager = null;
            this.cameraButtonBlowAndWipe.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonBlowAndWipe.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonCameraWiper_OnFingerDownOrMouseClick);
            // 
            // ucBpControlCameraCleaning
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucBpControlCameraCleaning";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private CameraButton cameraButtonBlowAndWipe;
        private CameraButton cameraButtonCameraCleaning;
        private CameraButtonContainer cameraButtonContainer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private CameraButton cameraButtonFlushAndWipe;
    }
}
