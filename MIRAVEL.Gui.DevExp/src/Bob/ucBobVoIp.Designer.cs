using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucBobVoIp
    {
        #region Vom Komponenten-Designer generierter Code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBobVoIp));
            this.cameraButtonContainer1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            this.buttonVoIP = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonBorder = 0;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.buttonVoIP);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // buttonVoIP
            // 
            resources.ApplyResources(this.buttonVoIP, "buttonVoIP");
            this.buttonVoIP.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonVoIP.ButtonImage = global::MIRAVEL.Gui.DevExp.resHardwareConfig.Headset;
            this.buttonVoIP.ButtonOrder = 50;
            this.buttonVoIP.ButtonSeperator = false;
            this.buttonVoIP.ButtonVisible = true;
            this.buttonVoIP.CameraButtonVisible = true;
            this.buttonVoIP.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonVoIP.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonVoIP.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonVoIP.ExtentionKit = false;
            this.buttonVoIP.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.OnHover;
            this.buttonVoIP.FlexibleHeight = false;
            this.buttonVoIP.FlexibleWidth = false;
            this.buttonVoIP.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonVoIP.Name = "buttonVoIP";
            this.buttonVoIP.On = false;
            this.buttonVoIP.PopUpMenuPanelManager = null;
            this.buttonVoIP.ShowButtonImageWhileNotVisible = false;
            this.buttonVoIP.Tag = "";
            this.buttonVoIP.ButtonClick += new System.EventHandler(this.buttonVoIP_ButtonClick);
            // 
            // ucBobVoIp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBobVoIp";
            this.SizeChanged += new System.EventHandler(this.ucBobVoIP_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private CameraButtonContainer cameraButtonContainer1;
        private CameraButton buttonVoIP;
        bool IViDeviceBase.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }
        bool IHandledView.IsHandleCreated
        {
            get
            {
                return base.IsHandleCreated;
            }
        }
    }   


}
