namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	partial class ucCameraAdapterPopUp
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCameraAdapterPopUp));
			this.cameraButtonRaft = new CameraButton();
			this.SuspendLayout();
			// 
			// cameraButtonRaft
			// 
			resources.ApplyResources(this.cameraButtonRaft, "cameraButtonRaft");
			this.cameraButtonRaft.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonRaft.ButtonImage = resBopControl.raft;
			this.cameraButtonRaft.ButtonOrder = 0;
			this.cameraButtonRaft.ButtonSeperator = false;
			this.cameraButtonRaft.ButtonVisible = true;
			this.cameraButtonRaft.CameraButtonVisible = true;
			this.cameraButtonRaft.ColorButtonOn = System.Drawing.Color.Khaki;
			this.cameraButtonRaft.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonRaft.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonRaft.ExtentionKit = false;
			this.cameraButtonRaft.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
			this.cameraButtonRaft.FlexibleHeight = false;
			this.cameraButtonRaft.FlexibleWidth = false;
			this.cameraButtonRaft.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonRaft.Name = "cameraButtonRaft";
			this.cameraButtonRaft.On = false;
			this.cameraButtonRaft.PopUpMenuPanelManager = null;
			this.cameraButtonRaft.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonRaft.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonRaft_OnFingerDownOrMouseClick);
			// 
			// ucCameraAdapterPopUp
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cameraButtonRaft);
			this.Name = "ucCameraAdapterPopUp";
			this.ResumeLayout(false);
		}

		private CameraButton cameraButtonRaft;
	}
}
