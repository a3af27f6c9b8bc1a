namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpLisy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpLisy));
            this.cameraPopUpButtonJoystickMode = new CameraPopUpButton();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraPopUpButtonJoystickMode
            // 
            resources.ApplyResources(this.cameraPopUpButtonJoystickMode, "cameraPopUpButtonJoystickMode");
            this.cameraPopUpButtonJoystickMode.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraPopUpButtonJoystickMode.ButtonImage = resBopControl.JoystickTractorMasterMode;
            this.cameraPopUpButtonJoystickMode.ButtonOrder = 10;
            this.cameraPopUpButtonJoystickMode.ButtonSeperator = false;
            this.cameraPopUpButtonJoystickMode.ButtonVisible = true;
            this.cameraPopUpButtonJoystickMode.CameraButtonVisible = true;
            this.cameraPopUpButtonJoystickMode.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraPopUpButtonJoystickMode.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraPopUpButtonJoystickMode.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraPopUpButtonJoystickMode.ExtentionKit = false;
            this.cameraPopUpButtonJoystickMode.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.cameraPopUpButtonJoystickMode.FlexibleHeight = false;
            this.cameraPopUpButtonJoystickMode.FlexibleWidth = false;
            this.cameraPopUpButtonJoystickMode.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraPopUpButtonJoystickMode.Name = "cameraPopUpButtonJoystickMode";
            this.cameraPopUpButtonJoystickMode.On = false;
            this.cameraPopUpButtonJoystickMode.PopUpArrowPosition = System.Windows.Forms.DockStyle.Top;
            this.cameraPopUpButtonJoystickMode.PopUpMenuPanel = null;
            this.cameraPopUpButtonJoystickMode.PopUpMenuPanelManager = null;
            this.cameraPopUpButtonJoystickMode.ShowButtonImageWhileNotVisible = false;
            this.cameraPopUpButtonJoystickMode.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraPopUpButtonJoystickMode_OnFingerDownOrMouseClick);
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 87;
            this.cameraButtonContainer1.ButtonMinWidth = 110;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPopUpButtonJoystickMode);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // ucBpLisy
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBpLisy";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CameraPopUpButton cameraPopUpButtonJoystickMode;
        private CameraButtonContainer cameraButtonContainer1;
    }
}
