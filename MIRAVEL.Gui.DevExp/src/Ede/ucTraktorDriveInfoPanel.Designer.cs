namespace MIRAVEL.Gui.DevExp.Ede {
    partial class ucTraktorDriveInfoPanel {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTraktorDriveInfoPanel));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cameraButtonContainer1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            this.cameraButtonActiveReverseDrive = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
            this.cameraButtonWithTextBremse = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
            this.cameraButtonWithTextHalten = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
            this.holdingCurrentMinus_pointerEventButton = new MIRAVEL.Gui.DevExp.Common.PointerEventButton(this.components);
            this.holdingCurrentPlus_pointerEventButton = new MIRAVEL.Gui.DevExp.Common.PointerEventButton(this.components);
            this.cameraButtonWithTextBrakePlus = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
            this.label1 = new MIRAVEL.Gui.DevExp.Common.PointerEventLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.cameraButtonWithTextBrakePlus.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 150;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonWithTextBrakePlus);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonActiveReverseDrive);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonWithTextBremse);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonWithTextHalten);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = true;
            // 
            // cameraButtonActiveReverseDrive
            // 
            resources.ApplyResources(this.cameraButtonActiveReverseDrive, "cameraButtonActiveReverseDrive");
            this.cameraButtonActiveReverseDrive.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonActiveReverseDrive.ButtonImage = resEdeConfigImages.TraktorActiveReverseDrive;
            this.cameraButtonActiveReverseDrive.ButtonOrder = 60;
            this.cameraButtonActiveReverseDrive.ButtonSeperator = false;
            this.cameraButtonActiveReverseDrive.ButtonVisible = true;
            this.cameraButtonActiveReverseDrive.CameraButtonVisible = true;
            this.cameraButtonActiveReverseDrive.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonActiveReverseDrive.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonActiveReverseDrive.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonActiveReverseDrive.ExtentionKit = false;
            this.cameraButtonActiveReverseDrive.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.cameraButtonActiveReverseDrive.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonActiveReverseDrive.Name = "cameraButtonActiveReverseDrive";
            this.cameraButtonActiveReverseDrive.On = false;
            this.cameraButtonActiveReverseDrive.PopUpMenuPanelManager = null;
            this.cameraButtonActiveReverseDrive.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonActiveReverseDrive.ButtonClick += new System.EventHandler(this.cameraButtonActiveReverseDrive_ButtonClick);
            // 
            // cameraButtonWithTextBremse
            // 
            resources.ApplyResources(this.cameraButtonWithTextBremse, "cameraButtonWithTextBremse");
            this.cameraButtonWithTextBremse.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonWithTextBremse.ButtonImage = resEdeConfigImages.TraktorDriveInfoBremse;
            this.cameraButtonWithTextBremse.ButtonOrder = 40;
            this.cameraButtonWithTextBremse.ButtonSeperator = false;
            this.cameraButtonWithTextBremse.ButtonVisible = true;
            this.cameraButtonWithTextBremse.CameraButtonVisible = true;
            this.cameraButtonWithTextBremse.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonWithTextBremse.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonWithTextBremse.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonWithTextBremse.ExtentionKit = false;
            this.cameraButtonWithTextBremse.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.cameraButtonWithTextBremse.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonWithTextBremse.Name = "cameraButtonWithTextBremse";
            this.cameraButtonWithTextBremse.On = false;
            this.cameraButtonWithTextBremse.PopUpMenuPanelManager = null;
            this.cameraButtonWithTextBremse.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonWithTextBremse.ButtonClick += new System.EventHandler(this.cameraButtonWithTextBremse_ButtonClick);
            // 
            // cameraButtonWithTextHalten
            // 
            resources.ApplyResources(this.cameraButtonWithTextHalten, "cameraButtonWithTextHalten");
            this.cameraButtonWithTextHalten.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonWithTextHalten.ButtonImage = resEdeConfigImages.KameraHalten;
            this.cameraButtonWithTextHalten.ButtonOrder = 30;
            this.cameraButtonWithTextHalten.ButtonSeperator = true;
            this.cameraButtonWithTextHalten.ButtonVisible = true;
            this.cameraButtonWithTextHalten.CameraButtonVisible = true;
            this.cameraButtonWithTextHalten.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonWithTextHalten.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonWithTextHalten.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonWithTextHalten.ExtentionKit = false;
            this.cameraButtonWithTextHalten.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.cameraButtonWithTextHalten.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonWithTextHalten.Name = "cameraButtonWithTextHalten";
            this.cameraButtonWithTextHalten.On = false;
            this.cameraButtonWithTextHalten.PopUpMenuPanelManager = null;
            this.cameraButtonWithTextHalten.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonWithTextHalten.ButtonClick += new System.EventHandler(this.cameraButtonWithTextHalten_ButtonClick);
            // 
            // holdingCurrentMinus_pointerEventButton
            // 
            this.holdingCurrentMinus_pointerEventButton.AllowFocus = false;
            resources.ApplyResources(this.holdingCurrentMinus_pointerEventButton, "holdingCurrentMinus_pointerEventButton");
            this.holdingCurrentMinus_pointerEventButton.ImageOptions.Image = resEdeConfigImages.TempomatSlower;
            this.holdingCurrentMinus_pointerEventButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.holdingCurrentMinus_pointerEventButton.Name = "holdingCurrentMinus_pointerEventButton";
            this.holdingCurrentMinus_pointerEventButton.PointerUpdate += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.holdingCurrentMinus_pointerEventButton_PointerUpdate);
            this.holdingCurrentMinus_pointerEventButton.PointerLeave += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.holdingCurrentMinus_pointerEventButton_PointerLeave);
            this.holdingCurrentMinus_pointerEventButton.Click += new System.EventHandler(this.holdingCurrentMinus_pointerEventButton_Click);
            this.holdingCurrentMinus_pointerEventButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.holdingCurrentMinus_pointerEventButton_MouseDown);
            this.holdingCurrentMinus_pointerEventButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.holdingCurrentMinus_pointerEventButton_MouseUp);
            // 
            // holdingCurrentPlus_pointerEventButton
            // 
            this.holdingCurrentPlus_pointerEventButton.AllowFocus = false;
            resources.ApplyResources(this.holdingCurrentPlus_pointerEventButton, "holdingCurrentPlus_pointerEventButton");
            this.holdingCurrentPlus_pointerEventButton.ImageOptions.Image = resEdeConfigImages.TempomatFaster;
            this.holdingCurrentPlus_pointerEventButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.holdingCurrentPlus_pointerEventButton.Name = "holdingCurrentPlus_pointerEventButton";
            this.holdingCurrentPlus_pointerEventButton.PointerUpdate += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.holdingCurrentPlus_pointerEventButton_PointerUpdate);
            this.holdingCurrentPlus_pointerEventButton.PointerLeave += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.holdingCurrentPlus_pointerEventButton_PointerLeave);
            this.holdingCurrentPlus_pointerEventButton.Click += new System.EventHandler(this.holdingCurrentPlus_pointerEventButton_Click);
            this.holdingCurrentPlus_pointerEventButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.holdingCurrentPlus_pointerEventButton_MouseDown);
            this.holdingCurrentPlus_pointerEventButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.holdingCurrentPlus_pointerEventButton_MouseUp);
            // 
            // cameraButtonWithTextBrakePlus
            // 
            resources.ApplyResources(this.cameraButtonWithTextBrakePlus, "cameraButtonWithTextBrakePlus");
            this.cameraButtonWithTextBrakePlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonWithTextBrakePlus.ButtonImage = resEdeConfigImages.CameraBrakePlusOn;
            this.cameraButtonWithTextBrakePlus.ButtonOrder = 50;
            this.cameraButtonWithTextBrakePlus.ButtonSeperator = false;
            this.cameraButtonWithTextBrakePlus.ButtonVisible = true;
            this.cameraButtonWithTextBrakePlus.CameraButtonVisible = true;
            this.cameraButtonWithTextBrakePlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonWithTextBrakePlus.Controls.Add(this.label1);
            this.cameraButtonWithTextBrakePlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonWithTextBrakePlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonWithTextBrakePlus.ExtentionKit = false;
            this.cameraButtonWithTextBrakePlus.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.cameraButtonWithTextBrakePlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonWithTextBrakePlus.Name = "cameraButtonWithTextBrakePlus";
            this.cameraButtonWithTextBrakePlus.On = false;
            this.cameraButtonWithTextBrakePlus.PopUpMenuPanelManager = null;
            this.cameraButtonWithTextBrakePlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonWithTextBrakePlus.ButtonClick += new System.EventHandler(this.cameraButtonWithTextBrakePlus_ButtonClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ucTraktorDriveInfoPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.holdingCurrentMinus_pointerEventButton);
            this.Controls.Add(this.holdingCurrentPlus_pointerEventButton);
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucTraktorDriveInfoPanel";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.cameraButtonWithTextBrakePlus.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText cameraButtonWithTextBremse;
        private MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText cameraButtonWithTextHalten;
        private MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer cameraButtonContainer1;
        private System.Windows.Forms.Timer timer1;
        private MIRAVEL.Gui.DevExp.Common.PointerEventButton holdingCurrentMinus_pointerEventButton;
        private MIRAVEL.Gui.DevExp.Common.PointerEventButton holdingCurrentPlus_pointerEventButton;
        private MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText cameraButtonActiveReverseDrive;
        private MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText cameraButtonWithTextBrakePlus;
        private MIRAVEL.Gui.DevExp.Common.PointerEventLabel label1;
    }
}
