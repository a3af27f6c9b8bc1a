using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
	public partial class ucBpControlCutterBlast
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlCutterBlast));
            this.cameraButtonBlastOn = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerBase)).BeginInit();
            this.cameraButtonContainerBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonContainerBase
            // 
            this.cameraButtonContainerBase.ButtonMinHeight = 100;
            this.cameraButtonContainerBase.ButtonMinWidth = 110;
            this.cameraButtonContainerBase.Controls.Add(this.cameraButtonBlastOn);
            resources.ApplyResources(this.cameraButtonContainerBase, "cameraButtonContainerBase");
            // 
            // cameraButtonBlastOn
            // 
            resources.ApplyResources(this.cameraButtonBlastOn, "cameraButtonBlastOn");
            this.cameraButtonBlastOn.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonBlastOn.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.MicroGatorPressureValve;
            this.cameraButtonBlastOn.ButtonOrder = 10;
            this.cameraButtonBlastOn.ButtonSeperator = false;
            this.cameraButtonBlastOn.ButtonVisible = true;
            this.cameraButtonBlastOn.CameraButtonVisible = true;
            this.cameraButtonBlastOn.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonBlastOn.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonBlastOn.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonBlastOn.ExtentionKit = false;
            this.cameraButtonBlastOn.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.NONE;
            this.cameraButtonBlastOn.FlexibleHeight = false;
            this.cameraButtonBlastOn.FlexibleWidth = false;
            this.cameraButtonBlastOn.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonBlastOn.Name = "cameraButtonBlastOn";
            this.cameraButtonBlastOn.On = false;
            this.cameraButtonBlastOn.PopUpMenuPanelManager = null;
            this.cameraButtonBlastOn.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonBlastOn.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonBlastOn_OnFingerDownOrMouseClick);
            // 
            // ucBpControlCutterBlast
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucBpControlCutterBlast";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerBase)).EndInit();
            this.cameraButtonContainerBase.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private CameraButton cameraButtonBlastOn;
    }
}
