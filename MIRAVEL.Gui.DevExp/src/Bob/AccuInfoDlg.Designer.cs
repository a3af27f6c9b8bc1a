using MIRAVEL.Gui.DevExp.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
	partial class AccuInfoDlg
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccuInfoDlg));
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.buttonSwitchUsedAccu = new DevExpress.XtraEditors.SimpleButton();
			this.labelChargeAccu2 = new DevExpress.XtraEditors.LabelControl();
			this.labelChargeAccu1 = new DevExpress.XtraEditors.LabelControl();
			this.labelVoltage1 = new DevExpress.XtraEditors.LabelControl();
			this.labelVoltage2 = new DevExpress.XtraEditors.LabelControl();
			this.labelAccu1 = new DevExpress.XtraEditors.LabelControl();
			this.labelAccu2 = new DevExpress.XtraEditors.LabelControl();
			this.labelAccu2Animate = new DevExpress.XtraEditors.LabelControl();
			this.labelAccu1Animate = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.labelControl1);
			this.panelControl2.Controls.Add(this.panelControl1);
			this.panelControl2.Controls.Add(this.simpleButton1);
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Name = "panelControl2";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Image = resImagesBob.Akku32;
			this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// panelControl1
			// 
			this.panelControl1.ContentImage = resImagesBob.AkkuInfoMain;
			this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.panelControl1.Controls.Add(this.buttonSwitchUsedAccu);
			this.panelControl1.Controls.Add(this.labelChargeAccu2);
			this.panelControl1.Controls.Add(this.labelChargeAccu1);
			this.panelControl1.Controls.Add(this.labelVoltage1);
			this.panelControl1.Controls.Add(this.labelVoltage2);
			this.panelControl1.Controls.Add(this.labelAccu1);
			this.panelControl1.Controls.Add(this.labelAccu2);
			this.panelControl1.Controls.Add(this.labelAccu2Animate);
			this.panelControl1.Controls.Add(this.labelAccu1Animate);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// buttonSwitchUsedAccu
			// 
			this.buttonSwitchUsedAccu.AllowFocus = false;
			this.buttonSwitchUsedAccu.Image = resImagesBob.SwitchAkku32;
			this.buttonSwitchUsedAccu.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			resources.ApplyResources(this.buttonSwitchUsedAccu, "buttonSwitchUsedAccu");
			this.buttonSwitchUsedAccu.Name = "buttonSwitchUsedAccu";
			this.buttonSwitchUsedAccu.Click += new System.EventHandler(this.buttonSwitchUsedAccu_Click);
			// 
			// labelChargeAccu2
			// 
			this.labelChargeAccu2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelChargeAccu2.Appearance.Font")));
			resources.ApplyResources(this.labelChargeAccu2, "labelChargeAccu2");
			this.labelChargeAccu2.Name = "labelChargeAccu2";
			// 
			// labelChargeAccu1
			// 
			this.labelChargeAccu1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelChargeAccu1.Appearance.Font")));
			resources.ApplyResources(this.labelChargeAccu1, "labelChargeAccu1");
			this.labelChargeAccu1.Name = "labelChargeAccu1";
			// 
			// labelVoltage1
			// 
			resources.ApplyResources(this.labelVoltage1, "labelVoltage1");
			this.labelVoltage1.Name = "labelVoltage1";
			// 
			// labelVoltage2
			// 
			resources.ApplyResources(this.labelVoltage2, "labelVoltage2");
			this.labelVoltage2.Name = "labelVoltage2";
			// 
			// labelAccu1
			// 
			this.labelAccu1.Appearance.Image = resImagesBob.AkkuInfoInUseEmpty;
			this.labelAccu1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			resources.ApplyResources(this.labelAccu1, "labelAccu1");
			this.labelAccu1.Name = "labelAccu1";
			// 
			// labelAccu2
			// 
			this.labelAccu2.Appearance.Image = resImagesBob.AkkuInfoInUseEmpty;
			this.labelAccu2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			resources.ApplyResources(this.labelAccu2, "labelAccu2");
			this.labelAccu2.Name = "labelAccu2";
			// 
			// labelAccu2Animate
			// 
			this.labelAccu2Animate.Appearance.Image = resImagesBob.AccuInfoAnimation2;
			resources.ApplyResources(this.labelAccu2Animate, "labelAccu2Animate");
			this.labelAccu2Animate.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelAccu2Animate.Name = "labelAccu2Animate";
			// 
			// labelAccu1Animate
			// 
			this.labelAccu1Animate.Appearance.Image = resImagesBob.AccuInfoAnimation1;
			resources.ApplyResources(this.labelAccu1Animate, "labelAccu1Animate");
			this.labelAccu1Animate.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelAccu1Animate.Name = "labelAccu1Animate";
			// 
			// simpleButton1
			// 
			this.simpleButton1.AllowFocus = false;
			this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButton1.Image = resToolbox.Close24;
			this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			resources.ApplyResources(this.simpleButton1, "simpleButton1");
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// AccuInfoDlg
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AccuInfoDlg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelAccu1Animate;
		private DevExpress.XtraEditors.LabelControl labelAccu2Animate;
		private DevExpress.XtraEditors.LabelControl labelAccu2;
		private DevExpress.XtraEditors.LabelControl labelAccu1;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.LabelControl labelVoltage2;
		private DevExpress.XtraEditors.LabelControl labelVoltage1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelChargeAccu2;
		private DevExpress.XtraEditors.LabelControl labelChargeAccu1;
		private DevExpress.XtraEditors.SimpleButton buttonSwitchUsedAccu;
	}
}
