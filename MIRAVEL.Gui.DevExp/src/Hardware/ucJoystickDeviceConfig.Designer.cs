using MIRAVEL.Gui.Interface.Common;
namespace MIRAVEL.Gui.DevExp.Hardware
{
    partial class ucJoystickDeviceConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucJoystickDeviceConfig));
            this.checkJoystickDeviceActive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlEdeDevice = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxJoystickDevice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonJoystickError = new DevExpress.XtraEditors.SimpleButton();
            this.labelIconWarning = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkJoystickDeviceActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxJoystickDevice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkJoystickDeviceActive
            // 
            resources.ApplyResources(this.checkJoystickDeviceActive, "checkJoystickDeviceActive");
            this.checkJoystickDeviceActive.Name = "checkJoystickDeviceActive";
            this.checkJoystickDeviceActive.Properties.Caption = resources.GetString("checkJoystickDeviceActive.Properties.Caption");
            this.checkJoystickDeviceActive.CheckedChanged += new System.EventHandler(this.checkJoystickDeviceActive_CheckedChanged);
            // 
            // labelControlEdeDevice
            // 
            resources.ApplyResources(this.labelControlEdeDevice, "labelControlEdeDevice");
            this.labelControlEdeDevice.Name = "labelControlEdeDevice";
            // 
            // comboBoxJoystickDevice
            // 
            resources.ApplyResources(this.comboBoxJoystickDevice, "comboBoxJoystickDevice");
            this.comboBoxJoystickDevice.Name = "comboBoxJoystickDevice";
            this.comboBoxJoystickDevice.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxJoystickDevice.Properties.AutoHeight")));
            this.comboBoxJoystickDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxJoystickDevice.Properties.Buttons"))))});
            this.comboBoxJoystickDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxJoystickDevice.SelectedIndexChanged += new System.EventHandler(this.comboBoxJoystickDevice_SelectedIndexChanged);
            // 
            // simpleButtonJoystickError
            // 
            this.simpleButtonJoystickError.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonJoystickError, "simpleButtonJoystickError");
            this.simpleButtonJoystickError.Name = "simpleButtonJoystickError";
            this.simpleButtonJoystickError.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelIconWarning
            // 
            this.labelIconWarning.Appearance.Image = resImagesBob.SystemErrorLitle;
            this.labelIconWarning.Appearance.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelIconWarning.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            resources.ApplyResources(this.labelIconWarning, "labelIconWarning");
            this.labelIconWarning.Name = "labelIconWarning";
            // 
            // ucJoystickDeviceConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelIconWarning);
            this.Controls.Add(this.simpleButtonJoystickError);
            this.Controls.Add(this.checkJoystickDeviceActive);
            this.Controls.Add(this.labelControlEdeDevice);
            this.Controls.Add(this.comboBoxJoystickDevice);
            this.Name = "ucJoystickDeviceConfig";
            ((System.ComponentModel.ISupportInitialize)(this.checkJoystickDeviceActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxJoystickDevice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkJoystickDeviceActive;
        private DevExpress.XtraEditors.LabelControl labelControlEdeDevice;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxJoystickDevice;
        private DevExpress.XtraEditors.SimpleButton simpleButtonJoystickError;
        private DevExpress.XtraEditors.LabelControl labelIconWarning;
    }
}
