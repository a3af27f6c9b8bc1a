using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucTempomatConfig
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTempomatConfig));
            this.simpleButtonTempomatSlower = new MIRAVEL.Gui.DevExp.Common.PointerEventButton(this.components);
            this.simpleButtonTempomatFaster = new MIRAVEL.Gui.DevExp.Common.PointerEventButton(this.components);
            this.cameraButtonWithTextTempomat = new CameraButtonWithText();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonTempomatSlower
            // 
            this.simpleButtonTempomatSlower.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonTempomatSlower, "simpleButtonTempomatSlower");
            this.simpleButtonTempomatSlower.ImageOptions.Image = resEdeConfigImages.TempomatSlower;
            this.simpleButtonTempomatSlower.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonTempomatSlower.Name = "simpleButtonTempomatSlower";
            this.simpleButtonTempomatSlower.Click += new System.EventHandler(this.simpleButtonTempomatSlower_Click);
            // 
            // simpleButtonTempomatFaster
            // 
            this.simpleButtonTempomatFaster.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonTempomatFaster, "simpleButtonTempomatFaster");
            this.simpleButtonTempomatFaster.ImageOptions.Image = resEdeConfigImages.TempomatFaster;
            this.simpleButtonTempomatFaster.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonTempomatFaster.Name = "simpleButtonTempomatFaster";
            this.simpleButtonTempomatFaster.Click += new System.EventHandler(this.simpleButtonTempomatFaster_Click);
            // 
            // cameraButtonWithTextTempomat
            // 
            resources.ApplyResources(this.cameraButtonWithTextTempomat, "cameraButtonWithTextTempomat");
            this.cameraButtonWithTextTempomat.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonWithTextTempomat.ButtonImage = resEdeConfigImages.TraktorDriveInfoTempomat;
            this.cameraButtonWithTextTempomat.ButtonOrder = 10;
            this.cameraButtonWithTextTempomat.ButtonSeperator = false;
            this.cameraButtonWithTextTempomat.ButtonVisible = true;
            this.cameraButtonWithTextTempomat.CameraButtonVisible = true;
            this.cameraButtonWithTextTempomat.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
            this.cameraButtonWithTextTempomat.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonWithTextTempomat.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonWithTextTempomat.ExtentionKit = false;
            this.cameraButtonWithTextTempomat.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonWithTextTempomat.FlexibleHeight = false;
            this.cameraButtonWithTextTempomat.FlexibleWidth = false;
            this.cameraButtonWithTextTempomat.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonWithTextTempomat.Name = "cameraButtonWithTextTempomat";
            this.cameraButtonWithTextTempomat.On = false;
            this.cameraButtonWithTextTempomat.PopUpMenuPanelManager = null;
            this.cameraButtonWithTextTempomat.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonWithTextTempomat.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraDropDownButtonTempomat_ButtonClick);
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.labelControl10);
            resources.ApplyResources(this.panelControl7, "panelControl7");
            this.panelControl7.Name = "panelControl7";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // ucTempomatConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonTempomatSlower);
            this.Controls.Add(this.simpleButtonTempomatFaster);
            this.Controls.Add(this.cameraButtonWithTextTempomat);
            this.Controls.Add(this.panelControl7);
            this.Name = "ucTempomatConfig";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private MIRAVEL.Gui.DevExp.Common.PointerEventButton simpleButtonTempomatSlower;
        private MIRAVEL.Gui.DevExp.Common.PointerEventButton simpleButtonTempomatFaster;
        private CameraButtonWithText cameraButtonWithTextTempomat;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
    }
}
