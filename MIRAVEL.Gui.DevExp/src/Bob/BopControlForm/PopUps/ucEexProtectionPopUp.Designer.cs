namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucEexProtectionPopUp
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps.ucEexProtectionPopUp));
            this.cameraButtonEexDeactivation = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
            this.label1 = new MIRAVEL.Gui.DevExp.Common.PointerEventLabel(this.components);
            this.cameraButtonEexPassword = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
            this.object_64f24dd3_e562_4651_a1ab_6dce6a815488 = new MIRAVEL.Gui.DevExp.Common.PointerEventLabel(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonEexConfirmation = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
            this.cameraButtonEexDeactivation.SuspendLayout();
            this.cameraButtonEexPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonEexDeactivation
            // 
            resources.ApplyResources(this.cameraButtonEexDeactivation, "cameraButtonEexDeactivation");
            this.cameraButtonEexDeactivation.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonEexDeactivation.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.EexDeactivation;
            this.cameraButtonEexDeactivation.ButtonOrder = 0;
            this.cameraButtonEexDeactivation.ButtonSeperator = false;
            this.cameraButtonEexDeactivation.ButtonVisible = true;
            this.cameraButtonEexDeactivation.ButtonWidth = 100;
            this.cameraButtonEexDeactivation.CameraButtonVisible = true;
            this.cameraButtonEexDeactivation.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonEexDeactivation.Controls.Add(this.label1);
            this.cameraButtonEexDeactivation.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonEexDeactivation.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonEexDeactivation.ExtentionKit = false;
            this.cameraButtonEexDeactivation.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.DisabelledWhenOff;
            this.cameraButtonEexDeactivation.FlexibleHeight = false;
            this.cameraButtonEexDeactivation.FlexibleWidth = false;
            this.cameraButtonEexDeactivation.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonEexDeactivation.Name = "cameraButtonEexDeactivation";
            this.cameraButtonEexDeactivation.On = false;
            this.cameraButtonEexDeactivation.PopUpMenuPanelManager = null;
            this.cameraButtonEexDeactivation.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonEexDeactivation.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonEexDeactivation_OnFingerDownOrMouseClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cameraButtonEexPassword
            // 
            resources.ApplyResources(this.cameraButtonEexPassword, "cameraButtonEexPassword");
            this.cameraButtonEexPassword.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonEexPassword.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.EexPassword;
            this.cameraButtonEexPassword.ButtonOrder = 0;
            this.cameraButtonEexPassword.ButtonSeperator = false;
            this.cameraButtonEexPassword.ButtonVisible = true;
            this.cameraButtonEexPassword.ButtonWidth = 100;
            this.cameraButtonEexPassword.CameraButtonVisible = true;
            this.cameraButtonEexPassword.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonEexPassword.Controls.Add(this.object_64f24dd3_e562_4651_a1ab_6dce6a815488);
            this.cameraButtonEexPassword.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonEexPassword.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonEexPassword.ExtentionKit = false;
            this.cameraButtonEexPassword.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.DisabelledWhenOff;
            this.cameraButtonEexPassword.FlexibleHeight = false;
            this.cameraButtonEexPassword.FlexibleWidth = false;
            this.cameraButtonEexPassword.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonEexPassword.Name = "cameraButtonEexPassword";
            this.cameraButtonEexPassword.On = false;
            this.cameraButtonEexPassword.PopUpMenuPanelManager = null;
            this.cameraButtonEexPassword.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonEexPassword.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonEexPassword_OnFingerDownOrMouseClick);
            // 
            // object_64f24dd3_e562_4651_a1ab_6dce6a815488
            // 
            resources.ApplyResources(this.object_64f24dd3_e562_4651_a1ab_6dce6a815488, "object_64f24dd3_e562_4651_a1ab_6dce6a815488");
            this.object_64f24dd3_e562_4651_a1ab_6dce6a815488.Name = "object_64f24dd3_e562_4651_a1ab_6dce6a815488";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cameraButtonEexConfirmation);
            this.panelControl1.Controls.Add(this.cameraButtonEexPassword);
            this.panelControl1.Controls.Add(this.cameraButtonEexDeactivation);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // cameraButtonEexConfirmation
            // 
            resources.ApplyResources(this.cameraButtonEexConfirmation, "cameraButtonEexConfirmation");
            this.cameraButtonEexConfirmation.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonEexConfirmation.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.EexConfirmation;
            this.cameraButtonEexConfirmation.ButtonOrder = 0;
            this.cameraButtonEexConfirmation.ButtonSeperator = false;
            this.cameraButtonEexConfirmation.ButtonVisible = true;
            this.cameraButtonEexConfirmation.ButtonWidth = 100;
            this.cameraButtonEexConfirmation.CameraButtonVisible = true;
            this.cameraButtonEexConfirmation.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonEexConfirmation.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonEexConfirmation.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonEexConfirmation.ExtentionKit = false;
            this.cameraButtonEexConfirmation.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.DisabelledWhenOff;
            this.cameraButtonEexConfirmation.FlexibleHeight = false;
            this.cameraButtonEexConfirmation.FlexibleWidth = false;
            this.cameraButtonEexConfirmation.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonEexConfirmation.Name = "cameraButtonEexConfirmation";
            this.cameraButtonEexConfirmation.On = false;
            this.cameraButtonEexConfirmation.PopUpMenuPanelManager = null;
            this.cameraButtonEexConfirmation.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonEexConfirmation.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonEexConfirmation_OnFingerDownOrMouseClick);
            // 
            // ucEexProtectionPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucEexProtectionPopUp";
            this.cameraButtonEexDeactivation.ResumeLayout(false);
            this.cameraButtonEexPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText cameraButtonEexConfirmation;
        private MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText cameraButtonEexDeactivation;
        private Common.PointerEventLabel label1;
        private CameraButtonWithText cameraButtonEexPassword;
        private Common.PointerEventLabel object_64f24dd3_e562_4651_a1ab_6dce6a815488;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
