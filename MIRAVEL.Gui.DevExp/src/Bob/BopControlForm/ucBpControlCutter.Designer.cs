using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using DevExpress.Utils;
using DevExpress.XtraBars;
using MIRAVEL.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
	public partial class ucBpControlCutter
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlCutter));
            this.cameraButtonCutter = new CameraButton();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraPanelMotorPressure = new CameraPanel();
            this.ucBpMicroGatorAirPressure1 = new MIRAVEL.Gui.DevExp.Bob.BopControlForm.ucBpMicroGatorAirPressure();
            this.cameraPanelMicroGator = new CameraPanel();
            this.ucBpControlMicroGator1 = new MIRAVEL.Gui.DevExp.Bob.BopControlForm.ucBpControlMicroGator();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelMotorPressure)).BeginInit();
            this.cameraPanelMotorPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelMicroGator)).BeginInit();
            this.cameraPanelMicroGator.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonCutter
            // 
            resources.ApplyResources(this.cameraButtonCutter, "cameraButtonCutter");
            this.cameraButtonCutter.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonCutter.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Cutter;
            this.cameraButtonCutter.ButtonOrder = 10;
            this.cameraButtonCutter.ButtonSeperator = false;
            this.cameraButtonCutter.ButtonVisible = true;
            this.cameraButtonCutter.CameraButtonVisible = true;
            this.cameraButtonCutter.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonCutter.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonCutter.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonCutter.ExtentionKit = false;
            this.cameraButtonCutter.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NONE;
            this.cameraButtonCutter.FlexibleHeight = false;
            this.cameraButtonCutter.FlexibleWidth = false;
            this.cameraButtonCutter.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonCutter.Name = "cameraButtonCutter";
            this.cameraButtonCutter.On = false;
            this.cameraButtonCutter.PopUpMenuPanelManager = null;
            this.cameraButtonCutter.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonCutter.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonCutter_OnFingerDownOrMouseClick);
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 86;
            this.cameraButtonContainer1.ButtonMinWidth = 110;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelMotorPressure);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelMicroGator);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonCutter);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraPanelMotorPressure
            // 
            this.cameraPanelMotorPressure.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelMotorPressure.ButtonOrder = 20;
            this.cameraPanelMotorPressure.ButtonSeperator = false;
            this.cameraPanelMotorPressure.CameraButtonVisible = true;
            this.cameraPanelMotorPressure.Controls.Add(this.ucBpMicroGatorAirPressure1);
            this.cameraPanelMotorPressure.ExtentionKit = false;
            this.cameraPanelMotorPressure.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NONE;
            this.cameraPanelMotorPressure.FlexibleHeight = false;
            this.cameraPanelMotorPressure.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanelMotorPressure, "cameraPanelMotorPressure");
            this.cameraPanelMotorPressure.Name = "cameraPanelMotorPressure";
            // 
            // ucBpMicroGatorAirPressure1
            // 
            resources.ApplyResources(this.ucBpMicroGatorAirPressure1, "ucBpMicroGatorAirPressure1");
            this.ucBpMicroGatorAirPressure1.Name = "ucBpMicroGatorAirPressure1";
            this.ucBpMicroGatorAirPressure1.PanelVisible = true;
            this.ucBpMicroGatorAirPressure1.ViewModel = null;
            this.ucBpMicroGatorAirPressure1.SizeChanged += new System.EventHandler(this.ucBpMicroGatorAirPressure1_SizeChanged);
            // 
            // cameraPanelMicroGator
            // 
            this.cameraPanelMicroGator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelMicroGator.ButtonOrder = 30;
            this.cameraPanelMicroGator.ButtonSeperator = false;
            this.cameraPanelMicroGator.CameraButtonVisible = true;
            this.cameraPanelMicroGator.Controls.Add(this.ucBpControlMicroGator1);
            this.cameraPanelMicroGator.ExtentionKit = false;
            this.cameraPanelMicroGator.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NONE;
            this.cameraPanelMicroGator.FlexibleHeight = false;
            this.cameraPanelMicroGator.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanelMicroGator, "cameraPanelMicroGator");
            this.cameraPanelMicroGator.Name = "cameraPanelMicroGator";
            // 
            // ucBpControlMicroGator1
            // 
            resources.ApplyResources(this.ucBpControlMicroGator1, "ucBpControlMicroGator1");
            this.ucBpControlMicroGator1.Name = "ucBpControlMicroGator1";
            this.ucBpControlMicroGator1.PanelVisible = false;
            this.ucBpControlMicroGator1.SizeChanged += new System.EventHandler(this.ucBpControlMicroGator1_SizeChanged);
            // 
            // ucBpControlCutter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBpControlCutter";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelMotorPressure)).EndInit();
            this.cameraPanelMotorPressure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelMicroGator)).EndInit();
            this.cameraPanelMicroGator.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion

        private CameraButton cameraButtonCutter;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanelMotorPressure;
        private ucBpMicroGatorAirPressure ucBpMicroGatorAirPressure1;
        private CameraPanel cameraPanelMicroGator;
        private ucBpControlMicroGator ucBpControlMicroGator1;
    }
}
