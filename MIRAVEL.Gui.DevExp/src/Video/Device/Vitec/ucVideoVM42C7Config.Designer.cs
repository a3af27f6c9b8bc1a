namespace MIRAVEL.Gui.DevExp.Video.Device.Vitec {
    partial class ucVideoVM42C7Config {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVideoVM42C7Config));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCallPropertyDialog = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ucVideoInputNormConfig1 = new MIRAVEL.Gui.DevExp.Video.ucVideoInputNormConfig();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelDeviceName);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelDeviceName.Appearance.Font")));
            this.labelDeviceName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelDeviceName, "labelDeviceName");
            this.labelDeviceName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.labelDeviceName.Name = "labelDeviceName";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Name = "labelControl1";
            // 
            // buttonCallPropertyDialog
            // 
            this.buttonCallPropertyDialog.AllowFocus = false;
            resources.ApplyResources(this.buttonCallPropertyDialog, "buttonCallPropertyDialog");
            this.buttonCallPropertyDialog.Appearance.Options.UseTextOptions = true;
            this.buttonCallPropertyDialog.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonCallPropertyDialog.Image = global::MIRAVEL.Gui.DevExp.resPicturesVideo.Config;
            this.buttonCallPropertyDialog.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonCallPropertyDialog.Name = "buttonCallPropertyDialog";
            this.buttonCallPropertyDialog.Click += new System.EventHandler(this.buttonCallPropertyDialog_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ucVideoInputNormConfig1);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.buttonCallPropertyDialog);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // ucVideoInputNormConfig1
            // 
            resources.ApplyResources(this.ucVideoInputNormConfig1, "ucVideoInputNormConfig1");
            this.ucVideoInputNormConfig1.Name = "ucVideoInputNormConfig1";
            this.ucVideoInputNormConfig1.VideoInput = MIRAVEL.Hardware.Interface.Video.EVideoInput.V1;
            this.ucVideoInputNormConfig1.VideoNorm = MIRAVEL.Common.Interface.Video.EVideoNorm.PAL;
            this.ucVideoInputNormConfig1.ViewModel = null;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // ucVideoVM42C7Config
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Name = "ucVideoVM42C7Config";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelDeviceName;
        private ucVideoInputNormConfig ucVideoInputNormConfig1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonCallPropertyDialog;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
    }
}
