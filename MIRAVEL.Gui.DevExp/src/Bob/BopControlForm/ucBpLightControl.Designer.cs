namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpLightControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpLightControl));
            this.cameraButtonLightOn = new CameraButton();
            this.cameraButtonLightPlus = new CameraButton();
            this.cameraButtonLightMinus = new CameraButton();
            this.SuspendLayout();
            // 
            // cameraButtonLightOn
            // 
            resources.ApplyResources(this.cameraButtonLightOn, "cameraButtonLightOn");
            this.cameraButtonLightOn.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLightOn.ButtonImage = resBopControl.light_000;
            this.cameraButtonLightOn.ButtonOrder = 0;
            this.cameraButtonLightOn.ButtonSeperator = false;
            this.cameraButtonLightOn.ButtonVisible = true;
            this.cameraButtonLightOn.CameraButtonVisible = true;
            this.cameraButtonLightOn.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLightOn.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLightOn.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLightOn.ExtentionKit = false;
            this.cameraButtonLightOn.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.cameraButtonLightOn.FlexibleHeight = false;
            this.cameraButtonLightOn.FlexibleWidth = false;
            this.cameraButtonLightOn.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLightOn.Name = "cameraButtonLightOn";
            this.cameraButtonLightOn.On = false;
            this.cameraButtonLightOn.PopUpMenuPanelManager = null;
            this.cameraButtonLightOn.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLightOn.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLightOn_OnFingerDownOrMouseClick);
            // 
            // cameraButtonLightPlus
            // 
            resources.ApplyResources(this.cameraButtonLightPlus, "cameraButtonLightPlus");
            this.cameraButtonLightPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLightPlus.ButtonImage = resBopControl.Plus;
            this.cameraButtonLightPlus.ButtonOrder = 0;
            this.cameraButtonLightPlus.ButtonSeperator = false;
            this.cameraButtonLightPlus.ButtonVisible = true;
            this.cameraButtonLightPlus.CameraButtonVisible = true;
            this.cameraButtonLightPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLightPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLightPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLightPlus.ExtentionKit = false;
            this.cameraButtonLightPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.cameraButtonLightPlus.FlexibleHeight = false;
            this.cameraButtonLightPlus.FlexibleWidth = false;
            this.cameraButtonLightPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLightPlus.Name = "cameraButtonLightPlus";
            this.cameraButtonLightPlus.On = false;
            this.cameraButtonLightPlus.PopUpMenuPanelManager = null;
            this.cameraButtonLightPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonLightPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLightPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLightPlus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonLightMinus
            // 
            resources.ApplyResources(this.cameraButtonLightMinus, "cameraButtonLightMinus");
            this.cameraButtonLightMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLightMinus.ButtonImage = resBopControl.Minus;
            this.cameraButtonLightMinus.ButtonOrder = 0;
            this.cameraButtonLightMinus.ButtonSeperator = false;
            this.cameraButtonLightMinus.ButtonVisible = true;
            this.cameraButtonLightMinus.CameraButtonVisible = true;
            this.cameraButtonLightMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLightMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLightMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLightMinus.ExtentionKit = false;
            this.cameraButtonLightMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.cameraButtonLightMinus.FlexibleHeight = false;
            this.cameraButtonLightMinus.FlexibleWidth = false;
            this.cameraButtonLightMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLightMinus.Name = "cameraButtonLightMinus";
            this.cameraButtonLightMinus.On = false;
            this.cameraButtonLightMinus.PopUpMenuPanelManager = null;
            this.cameraButtonLightMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonLightMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLightMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLightMinus_OnFingerDownOrMouseClick);
            // 
            // ucBpLightControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonLightOn);
            this.Controls.Add(this.cameraButtonLightPlus);
            this.Controls.Add(this.cameraButtonLightMinus);
            this.Name = "ucBpLightControl";
            this.ResumeLayout(false);

        }

        #endregion

        private CameraButton cameraButtonLightOn;
        private CameraButton cameraButtonLightPlus;
        private CameraButton cameraButtonLightMinus;
    }
}
