using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Common;


namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucLiftPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLiftPopUp));
            this.ucLiftCenter1 = new ucLiftCenter();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraPanel1 = new CameraPanel();
            this.cameraButtonLiftDown = new CameraButton();
            this.labelControlLiftHoehe = new DevExpress.XtraEditors.LabelControl();
            this.cameraButtonLiftUp = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
            this.cameraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucLiftCenter1
            // 
            this.ucLiftCenter1.AutomaticCenteringLiftProcess = MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl.EAutomaticCenteringLiftProcess.None;
            this.ucLiftCenter1.AutomaticCenteringState = MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl.EAutomaticCenteringState.NoSensorManuallyRequested;
            this.ucLiftCenter1.ButtonContinuousCenteringEnabled = false;
            this.ucLiftCenter1.ButtonOrder = 10;
            this.ucLiftCenter1.ButtonSeperator = false;
            this.ucLiftCenter1.CameraButtonVisible = true;
            this.ucLiftCenter1.DistanceHeight = 0;
            this.ucLiftCenter1.ExtentionKit = false;
            this.ucLiftCenter1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Bottom;
            this.ucLiftCenter1.FlexibleHeight = true;
            this.ucLiftCenter1.FlexibleWidth = true;
            this.ucLiftCenter1.LiftCenterActive = false;
            this.ucLiftCenter1.LiftCenterVisible = true;
            resources.ApplyResources(this.ucLiftCenter1, "ucLiftCenter1");
            this.ucLiftCenter1.Name = "ucLiftCenter1";
            this.ucLiftCenter1.PanelVisible = false;
            this.ucLiftCenter1.TofDistanceBottom = 0;
            this.ucLiftCenter1.TofDistanceTop = 0;
            this.ucLiftCenter1.ViewLiftPopUp = null;
            this.ucLiftCenter1.ViewModel = null;
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel1);
            this.cameraButtonContainer1.Controls.Add(this.ucLiftCenter1);
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.ExtentionKit = false;
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraPanel1
            // 
            this.cameraPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanel1.ButtonOrder = 20;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = true;
            this.cameraPanel1.Controls.Add(this.cameraButtonLiftDown);
            this.cameraPanel1.Controls.Add(this.labelControlLiftHoehe);
            this.cameraPanel1.Controls.Add(this.cameraButtonLiftUp);
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Bottom;
            this.cameraPanel1.FlexibleHeight = true;
            this.cameraPanel1.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.Name = "cameraPanel1";
            // 
            // cameraButtonLiftDown
            // 
            resources.ApplyResources(this.cameraButtonLiftDown, "cameraButtonLiftDown");
            this.cameraButtonLiftDown.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLiftDown.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.CameraDirectionDown;
            this.cameraButtonLiftDown.ButtonOrder = 0;
            this.cameraButtonLiftDown.ButtonSeperator = false;
            this.cameraButtonLiftDown.ButtonVisible = true;
            this.cameraButtonLiftDown.CameraButtonVisible = true;
            this.cameraButtonLiftDown.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLiftDown.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLiftDown.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLiftDown.CriticalStateUseBackgroundColor = true;
            this.cameraButtonLiftDown.ExtentionKit = false;
            this.cameraButtonLiftDown.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Bottom;
            this.cameraButtonLiftDown.FlexibleHeight = false;
            this.cameraButtonLiftDown.FlexibleWidth = false;
            this.cameraButtonLiftDown.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLiftDown.Name = "cameraButtonLiftDown";
            this.cameraButtonLiftDown.On = false;
            this.cameraButtonLiftDown.PopUpMenuPanelManager = null;
            this.cameraButtonLiftDown.RepeatTime = 50;
            this.cameraButtonLiftDown.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLiftDown.ButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.cameraButtonLiftDown_ButtonMouseDown);
            this.cameraButtonLiftDown.ButtonMouseUp += new System.Windows.Forms.MouseEventHandler(this.cameraButtonLiftUp_ButtonMouseUp);
            this.cameraButtonLiftDown.ButtonPointerLeave += new EventHandlerWithHandled(this.cameraButtonLiftUp_ButtonPointerLeave);
            this.cameraButtonLiftDown.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLiftDown_OnFingerDownOrMouseClick);
            // 
            // labelControlLiftHoehe
            // 
            resources.ApplyResources(this.labelControlLiftHoehe, "labelControlLiftHoehe");
            this.labelControlLiftHoehe.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLiftHoehe.Appearance.Font")));
            this.labelControlLiftHoehe.Appearance.Options.UseFont = true;
            this.labelControlLiftHoehe.Appearance.Options.UseTextOptions = true;
            this.labelControlLiftHoehe.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlLiftHoehe.Name = "labelControlLiftHoehe";
            // 
            // cameraButtonLiftUp
            // 
            resources.ApplyResources(this.cameraButtonLiftUp, "cameraButtonLiftUp");
            this.cameraButtonLiftUp.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLiftUp.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.CameraDirectionUp;
            this.cameraButtonLiftUp.ButtonOrder = 0;
            this.cameraButtonLiftUp.ButtonSeperator = false;
            this.cameraButtonLiftUp.ButtonVisible = true;
            this.cameraButtonLiftUp.CameraButtonVisible = true;
            this.cameraButtonLiftUp.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLiftUp.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLiftUp.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLiftUp.CriticalStateUseBackgroundColor = true;
            this.cameraButtonLiftUp.ExtentionKit = false;
            this.cameraButtonLiftUp.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Bottom;
            this.cameraButtonLiftUp.FlexibleHeight = false;
            this.cameraButtonLiftUp.FlexibleWidth = false;
            this.cameraButtonLiftUp.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLiftUp.Name = "cameraButtonLiftUp";
            this.cameraButtonLiftUp.On = false;
            this.cameraButtonLiftUp.PopUpMenuPanelManager = null;
            this.cameraButtonLiftUp.RepeatTime = 50;
            this.cameraButtonLiftUp.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLiftUp.ButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.cameraButtonLiftUp_ButtonMouseDown);
            this.cameraButtonLiftUp.ButtonMouseUp += new System.Windows.Forms.MouseEventHandler(this.cameraButtonLiftUp_ButtonMouseUp);
            this.cameraButtonLiftUp.ButtonPointerLeave += new EventHandlerWithHandled(this.cameraButtonLiftUp_ButtonPointerLeave);
            this.cameraButtonLiftUp.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLiftUp_OnFingerDownOrMouseClick);
            // 
            // ucLiftPopUp
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucLiftPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
            this.cameraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucLiftCenter ucLiftCenter1;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanel1;
        private CameraButton cameraButtonLiftDown;
        private LabelControl labelControlLiftHoehe;
        private CameraButton cameraButtonLiftUp;
    }
}
