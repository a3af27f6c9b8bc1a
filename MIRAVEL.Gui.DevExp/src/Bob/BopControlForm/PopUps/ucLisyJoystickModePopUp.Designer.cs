using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.DevExp.Common;
using System.Windows.Forms;


namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucLisyJoystickModePopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLisyJoystickModePopUp));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonLisyPushMode = new CameraButton();
            this.cameraButtonLisyPositioningMode = new CameraButton();
            this.cameraButtonMasterModeLisy = new CameraButton();
            this.cameraButtonMasterModeTractor = new CameraButton();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cameraButtonLisyPushMode);
            this.panelControl1.Controls.Add(this.cameraButtonLisyPositioningMode);
            this.panelControl1.Controls.Add(this.cameraButtonMasterModeLisy);
            this.panelControl1.Controls.Add(this.cameraButtonMasterModeTractor);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // cameraButtonLisyPushMode
            // 
            resources.ApplyResources(this.cameraButtonLisyPushMode, "cameraButtonLisyPushMode");
            this.cameraButtonLisyPushMode.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLisyPushMode.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.JoystickLisyPushMode;
            this.cameraButtonLisyPushMode.ButtonOrder = 0;
            this.cameraButtonLisyPushMode.ButtonSeperator = false;
            this.cameraButtonLisyPushMode.ButtonVisible = true;
            this.cameraButtonLisyPushMode.CameraButtonVisible = true;
            this.cameraButtonLisyPushMode.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLisyPushMode.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLisyPushMode.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLisyPushMode.ExtentionKit = false;
            this.cameraButtonLisyPushMode.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Bottom;
            this.cameraButtonLisyPushMode.Name = "cameraButtonLisyPushMode";
            this.cameraButtonLisyPushMode.On = false;
            this.cameraButtonLisyPushMode.PopUpMenuPanelManager = null;
            this.cameraButtonLisyPushMode.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLisyPushMode.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLisyPushMode_OnFingerDownOrMouseClick);
            // 
            // cameraButtonLisyPositioningMode
            // 
            resources.ApplyResources(this.cameraButtonLisyPositioningMode, "cameraButtonLisyPositioningMode");
            this.cameraButtonLisyPositioningMode.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLisyPositioningMode.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.JoystickLisyPositioningMode;
            this.cameraButtonLisyPositioningMode.ButtonOrder = 0;
            this.cameraButtonLisyPositioningMode.ButtonSeperator = false;
            this.cameraButtonLisyPositioningMode.ButtonVisible = true;
            this.cameraButtonLisyPositioningMode.CameraButtonVisible = true;
            this.cameraButtonLisyPositioningMode.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLisyPositioningMode.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLisyPositioningMode.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLisyPositioningMode.ExtentionKit = false;
            this.cameraButtonLisyPositioningMode.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Bottom;
            this.cameraButtonLisyPositioningMode.Name = "cameraButtonLisyPositioningMode";
            this.cameraButtonLisyPositioningMode.On = false;
            this.cameraButtonLisyPositioningMode.PopUpMenuPanelManager = null;
            this.cameraButtonLisyPositioningMode.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLisyPositioningMode.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLisyPositioningMode_OnFingerDownOrMouseClick);
            // 
            // cameraButtonMasterModeLisy
            // 
            resources.ApplyResources(this.cameraButtonMasterModeLisy, "cameraButtonMasterModeLisy");
            this.cameraButtonMasterModeLisy.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonMasterModeLisy.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.JoystickLisyMasterMode;
            this.cameraButtonMasterModeLisy.ButtonOrder = 0;
            this.cameraButtonMasterModeLisy.ButtonSeperator = false;
            this.cameraButtonMasterModeLisy.ButtonVisible = true;
            this.cameraButtonMasterModeLisy.CameraButtonVisible = true;
            this.cameraButtonMasterModeLisy.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonMasterModeLisy.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonMasterModeLisy.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonMasterModeLisy.ExtentionKit = false;
            this.cameraButtonMasterModeLisy.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Bottom;
            this.cameraButtonMasterModeLisy.Name = "cameraButtonMasterModeLisy";
            this.cameraButtonMasterModeLisy.On = false;
            this.cameraButtonMasterModeLisy.PopUpMenuPanelManager = null;
            this.cameraButtonMasterModeLisy.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonMasterModeLisy.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonMasterModeLisy_OnFingerDownOrMouseClick);
            // 
            // cameraButtonMasterModeTractor
            // 
            resources.ApplyResources(this.cameraButtonMasterModeTractor, "cameraButtonMasterModeTractor");
            this.cameraButtonMasterModeTractor.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonMasterModeTractor.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.JoystickTractorMasterMode;
            this.cameraButtonMasterModeTractor.ButtonOrder = 0;
            this.cameraButtonMasterModeTractor.ButtonSeperator = false;
            this.cameraButtonMasterModeTractor.ButtonVisible = true;
            this.cameraButtonMasterModeTractor.CameraButtonVisible = true;
            this.cameraButtonMasterModeTractor.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonMasterModeTractor.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonMasterModeTractor.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonMasterModeTractor.ExtentionKit = false;
            this.cameraButtonMasterModeTractor.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Bottom;
            this.cameraButtonMasterModeTractor.Name = "cameraButtonMasterModeTractor";
            this.cameraButtonMasterModeTractor.On = false;
            this.cameraButtonMasterModeTractor.PopUpMenuPanelManager = null;
            this.cameraButtonMasterModeTractor.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonMasterModeTractor.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButton1_OnFingerDownOrMouseClick);
            // 
            // ucLisyJoystickModePopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucLisyJoystickModePopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private PanelControl panelControl1;
        private CameraButton cameraButtonMasterModeTractor;
        private CameraButton cameraButtonLisyPushMode;
        private CameraButton cameraButtonLisyPositioningMode;
        private CameraButton cameraButtonMasterModeLisy;
    }
}
