using MIRAVEL.Gui.DevExp.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	partial class ucLiftCenter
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLiftCenter));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControlHeight = new DevExpress.XtraEditors.LabelControl();
			this.labelControlTofTop = new DevExpress.XtraEditors.LabelControl();
			this.labelControlTofBottom = new DevExpress.XtraEditors.LabelControl();
			this.labelControlInfoImage = new DevExpress.XtraEditors.LabelControl();
			this.cameraButtonLiftCenterAuto = new CameraButton();
			this.cameraButtonStartLiftCenter = new CameraButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControlHeight);
			this.panelControl1.Controls.Add(this.labelControlTofTop);
			this.panelControl1.Controls.Add(this.labelControlTofBottom);
			this.panelControl1.Controls.Add(this.labelControlInfoImage);
			this.panelControl1.Controls.Add(this.cameraButtonLiftCenterAuto);
			this.panelControl1.Controls.Add(this.cameraButtonStartLiftCenter);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// labelControlHeight
			// 
			resources.ApplyResources(this.labelControlHeight, "labelControlHeight");
			this.labelControlHeight.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlHeight.Appearance.Font")));
			this.labelControlHeight.Appearance.Options.UseFont = true;
			this.labelControlHeight.Appearance.Options.UseTextOptions = true;
			this.labelControlHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControlHeight.Name = "labelControlHeight";
			// 
			// labelControlTofTop
			// 
			this.labelControlTofTop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTofTop.Appearance.Font")));
			this.labelControlTofTop.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlTofTop, "labelControlTofTop");
			this.labelControlTofTop.Name = "labelControlTofTop";
			// 
			// labelControlTofBottom
			// 
			this.labelControlTofBottom.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTofBottom.Appearance.Font")));
			this.labelControlTofBottom.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlTofBottom, "labelControlTofBottom");
			this.labelControlTofBottom.Name = "labelControlTofBottom";
			// 
			// labelControlInfoImage
			// 
			resources.ApplyResources(this.labelControlInfoImage, "labelControlInfoImage");
			this.labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoCentering;
			this.labelControlInfoImage.Name = "labelControlInfoImage";
			// 
			// cameraButtonLiftCenterAuto
			// 
			resources.ApplyResources(this.cameraButtonLiftCenterAuto, "cameraButtonLiftCenterAuto");
			this.cameraButtonLiftCenterAuto.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonLiftCenterAuto.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cameraButtonLiftCenterAuto.ButtonImage")));
			this.cameraButtonLiftCenterAuto.ButtonOrder = 40;
			this.cameraButtonLiftCenterAuto.ButtonSeperator = false;
			this.cameraButtonLiftCenterAuto.ButtonVisible = true;
			this.cameraButtonLiftCenterAuto.CameraButtonVisible = true;
			this.cameraButtonLiftCenterAuto.ColorButtonOn = System.Drawing.Color.Khaki;
			this.cameraButtonLiftCenterAuto.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonLiftCenterAuto.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonLiftCenterAuto.ExtentionKit = false;
			this.cameraButtonLiftCenterAuto.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
			this.cameraButtonLiftCenterAuto.FlexibleHeight = false;
			this.cameraButtonLiftCenterAuto.FlexibleWidth = false;
			this.cameraButtonLiftCenterAuto.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonLiftCenterAuto.Name = "cameraButtonLiftCenterAuto";
			this.cameraButtonLiftCenterAuto.On = false;
			this.cameraButtonLiftCenterAuto.PopUpMenuPanelManager = null;
			this.cameraButtonLiftCenterAuto.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonLiftCenterAuto.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLiftCenterAuto_OnFingerDownOrMouseClick);
			// 
			// cameraButtonStartLiftCenter
			// 
			resources.ApplyResources(this.cameraButtonStartLiftCenter, "cameraButtonStartLiftCenter");
			this.cameraButtonStartLiftCenter.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonStartLiftCenter.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cameraButtonStartLiftCenter.ButtonImage")));
			this.cameraButtonStartLiftCenter.ButtonOrder = 40;
			this.cameraButtonStartLiftCenter.ButtonSeperator = false;
			this.cameraButtonStartLiftCenter.ButtonVisible = true;
			this.cameraButtonStartLiftCenter.CameraButtonVisible = true;
			this.cameraButtonStartLiftCenter.ColorButtonOn = System.Drawing.Color.Khaki;
			this.cameraButtonStartLiftCenter.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonStartLiftCenter.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonStartLiftCenter.ExtentionKit = false;
			this.cameraButtonStartLiftCenter.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
			this.cameraButtonStartLiftCenter.FlexibleHeight = false;
			this.cameraButtonStartLiftCenter.FlexibleWidth = false;
			this.cameraButtonStartLiftCenter.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonStartLiftCenter.Name = "cameraButtonStartLiftCenter";
			this.cameraButtonStartLiftCenter.On = false;
			this.cameraButtonStartLiftCenter.PopUpMenuPanelManager = null;
			this.cameraButtonStartLiftCenter.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonStartLiftCenter.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonStartLiftCenter_OnFingerDownOrMouseClick);
			// 
			// ucLiftCenter
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Name = "ucLiftCenter";
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private CameraButton cameraButtonLiftCenterAuto;
		private CameraButton cameraButtonStartLiftCenter;
		private DevExpress.XtraEditors.LabelControl labelControlInfoImage;
		private DevExpress.XtraEditors.LabelControl labelControlTofTop;
		private DevExpress.XtraEditors.LabelControl labelControlTofBottom;
		private DevExpress.XtraEditors.LabelControl labelControlHeight;
	}
}
