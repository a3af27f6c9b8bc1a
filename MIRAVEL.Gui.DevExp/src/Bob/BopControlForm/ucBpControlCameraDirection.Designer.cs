using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpControlCameraDirection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlCameraDirection));
            this.pictureBoxCamViewDirection = new System.Windows.Forms.PictureBox();
            this.buttonDown = new CameraButton();
            this.buttonRight = new CameraButton();
            this.buttonUp = new CameraButton();
            this.buttonLeft = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCamViewDirection)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxCamViewDirection
            // 
            resources.ApplyResources(this.pictureBoxCamViewDirection, "pictureBoxCamViewDirection");
            this.pictureBoxCamViewDirection.Name = "pictureBoxCamViewDirection";
            this.pictureBoxCamViewDirection.TabStop = false;
            this.pictureBoxCamViewDirection.Click += new System.EventHandler(this.pictureBoxCamViewDirection_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonDown.ButtonImage = resBopControl.CameraDirectionDown;
            this.buttonDown.ButtonOrder = 0;
            this.buttonDown.ButtonSeperator = false;
            this.buttonDown.ButtonTransparent = true;
            this.buttonDown.ButtonVisible = true;
            this.buttonDown.CameraButtonVisible = true;
            this.buttonDown.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonDown.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonDown.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonDown.ExtentionKit = false;
            this.buttonDown.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.buttonDown.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.On = false;
            this.buttonDown.PopUpMenuPanelManager = null;
            this.buttonDown.ShowButtonImageWhileNotVisible = false;
            this.buttonDown.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonDown_OnFingerDownOrMouseClick);
            // 
            // buttonRight
            // 
            resources.ApplyResources(this.buttonRight, "buttonRight");
            this.buttonRight.BackColor = System.Drawing.Color.Transparent;
            this.buttonRight.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonRight.ButtonImage = resBopControl.CameraDirectionRight;
            this.buttonRight.ButtonOrder = 0;
            this.buttonRight.ButtonSeperator = false;
            this.buttonRight.ButtonTransparent = true;
            this.buttonRight.ButtonVisible = true;
            this.buttonRight.CameraButtonVisible = true;
            this.buttonRight.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonRight.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonRight.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonRight.ExtentionKit = false;
            this.buttonRight.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.buttonRight.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.On = false;
            this.buttonRight.PopUpMenuPanelManager = null;
            this.buttonRight.ShowButtonImageWhileNotVisible = false;
            this.buttonRight.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonRight_OnFingerDownOrMouseClick);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonUp.ButtonImage = resBopControl.CameraDirectionUp;
            this.buttonUp.ButtonOrder = 0;
            this.buttonUp.ButtonSeperator = false;
            this.buttonUp.ButtonTransparent = true;
            this.buttonUp.ButtonVisible = true;
            this.buttonUp.CameraButtonVisible = true;
            this.buttonUp.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonUp.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonUp.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonUp.ExtentionKit = false;
            this.buttonUp.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.buttonUp.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.On = false;
            this.buttonUp.PopUpMenuPanelManager = null;
            this.buttonUp.ShowButtonImageWhileNotVisible = false;
            this.buttonUp.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonUp_OnFingerDownOrMouseClick);
            // 
            // buttonLeft
            // 
            this.buttonLeft.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonLeft, "buttonLeft");
            this.buttonLeft.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonLeft.ButtonImage = resBopControl.CameraDirectionLeft;
            this.buttonLeft.ButtonOrder = 0;
            this.buttonLeft.ButtonSeperator = false;
            this.buttonLeft.ButtonTransparent = true;
            this.buttonLeft.ButtonVisible = true;
            this.buttonLeft.CameraButtonVisible = true;
            this.buttonLeft.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonLeft.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonLeft.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonLeft.ExtentionKit = false;
            this.buttonLeft.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.buttonLeft.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.On = false;
            this.buttonLeft.PopUpMenuPanelManager = null;
            this.buttonLeft.ShowButtonImageWhileNotVisible = false;
            this.buttonLeft.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonLeft_OnFingerDownOrMouseClick);
            // 
            // ucBpControlCameraDirection
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.pictureBoxCamViewDirection);
            this.Controls.Add(this.buttonRight);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonLeft);
            this.Name = "ucBpControlCameraDirection";
            this.Opacity = 0;
            this.TransparentBackColor = System.Drawing.Color.LightSlateGray;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCamViewDirection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxCamViewDirection;
        private CameraButton buttonDown;
        private CameraButton buttonRight;
        private CameraButton buttonUp;
        private CameraButton buttonLeft;
    }
}
