namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucFrontCameraPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps.ucFrontCameraPopUp));
            this.ucBpLightControl1 = new MIRAVEL.Gui.DevExp.Bob.BopControlForm.ucBpLightControl();
            this.cameraButtonFrontCameraVideoSource = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
            this.label1 = new MIRAVEL.Gui.DevExp.Common.PointerEventLabel(this.components);
            this.labelFrontCamera = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonFrontCameraVideoSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucBpLightControl1
            // 
            resources.ApplyResources(this.ucBpLightControl1, "ucBpLightControl1");
            this.ucBpLightControl1.Name = "ucBpLightControl1";
            this.ucBpLightControl1.OnLightLevelIncremented += new System.EventHandler(this.ucBpLightControl1_OnLightLevelIncremented);
            this.ucBpLightControl1.OnLightLevelDecremented += new System.EventHandler(this.ucBpLightControl1_OnLightLevelDecremented);
            this.ucBpLightControl1.OnLightSwitched += new System.EventHandler<bool>(this.ucBpLightControl1_OnLightSwitched);
            // 
            // cameraButtonFrontCameraVideoSource
            // 
            resources.ApplyResources(this.cameraButtonFrontCameraVideoSource, "cameraButtonFrontCameraVideoSource");
            this.cameraButtonFrontCameraVideoSource.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonFrontCameraVideoSource.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.RearCamera;
            this.cameraButtonFrontCameraVideoSource.ButtonOrder = 20;
            this.cameraButtonFrontCameraVideoSource.ButtonSeperator = false;
            this.cameraButtonFrontCameraVideoSource.ButtonVisible = true;
            this.cameraButtonFrontCameraVideoSource.ButtonWidth = 100;
            this.cameraButtonFrontCameraVideoSource.CameraButtonVisible = true;
            this.cameraButtonFrontCameraVideoSource.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonFrontCameraVideoSource.Controls.Add(this.label1);
            this.cameraButtonFrontCameraVideoSource.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonFrontCameraVideoSource.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonFrontCameraVideoSource.ExtentionKit = false;
            this.cameraButtonFrontCameraVideoSource.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.DisabelledWhenOff;
            this.cameraButtonFrontCameraVideoSource.FlexibleHeight = false;
            this.cameraButtonFrontCameraVideoSource.FlexibleWidth = false;
            this.cameraButtonFrontCameraVideoSource.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonFrontCameraVideoSource.Name = "cameraButtonFrontCameraVideoSource";
            this.cameraButtonFrontCameraVideoSource.On = false;
            this.cameraButtonFrontCameraVideoSource.PopUpMenuPanelManager = null;
            this.cameraButtonFrontCameraVideoSource.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFrontCameraVideoSource.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFrontCameraVideoSource_OnFingerDownOrMouseClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labelFrontCamera
            // 
            this.labelFrontCamera.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelFrontCamera.Appearance.Font")));
            this.labelFrontCamera.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelFrontCamera, "labelFrontCamera");
            this.labelFrontCamera.Name = "labelFrontCamera";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ucBpLightControl1);
            this.panelControl1.Controls.Add(this.cameraButtonFrontCameraVideoSource);
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelFrontCamera);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // ucFrontCameraPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucFrontCameraPopUp";
            this.cameraButtonFrontCameraVideoSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ucBpLightControl ucBpLightControl1;
        private MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText cameraButtonFrontCameraVideoSource;
        private MIRAVEL.Gui.Interface.Bob.BopControlForm.IPopUpMenuPanelManager m_PopUpMenuManager;
        private DevExpress.XtraEditors.LabelControl labelFrontCamera;
        private Common.PointerEventLabel label1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
