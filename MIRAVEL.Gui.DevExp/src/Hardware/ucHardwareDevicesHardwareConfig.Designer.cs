
namespace MIRAVEL.Gui.DevExp.Hardware
{
  partial class ucHardwareDevicesHardwareConfig
  {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxCOMPort;
    private DevExpress.XtraEditors.LabelControl labelControlCOMPort;
    private DevExpress.XtraEditors.CheckEdit checkEDEDeviceActive;
    private DevExpress.XtraEditors.LabelControl labelControlEdeDevice;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEDEDevice;
    private DevExpress.XtraEditors.SimpleButton buttonConfigCaptureDevice;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHardwareDevicesHardwareConfig));
      this.comboBoxCOMPort = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControlCOMPort = new DevExpress.XtraEditors.LabelControl();
      this.checkEDEDeviceActive = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlEdeDevice = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEDEDevice = new DevExpress.XtraEditors.ComboBoxEdit();
      this.buttonConfigCaptureDevice = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxCOMPort.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEDEDeviceActive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEDEDevice.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // comboBoxCOMPort
      // 
      resources.ApplyResources(this.comboBoxCOMPort, "comboBoxCOMPort");
      this.comboBoxCOMPort.Name = "comboBoxCOMPort";
      this.comboBoxCOMPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxCOMPort.Properties.Buttons"))))});
      this.comboBoxCOMPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.comboBoxCOMPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxCOMPort_SelectedIndexChanged);
      // 
      // labelControlCOMPort
      // 
      resources.ApplyResources(this.labelControlCOMPort, "labelControlCOMPort");
      this.labelControlCOMPort.Name = "labelControlCOMPort";
      // 
      // checkEDEDeviceActive
      // 
      resources.ApplyResources(this.checkEDEDeviceActive, "checkEDEDeviceActive");
      this.checkEDEDeviceActive.Name = "checkEDEDeviceActive";
      this.checkEDEDeviceActive.Properties.Caption = resources.GetString("checkEDEDeviceActive.Properties.Caption");
      this.checkEDEDeviceActive.CheckedChanged += new System.EventHandler(this.checkEDEDeviceActive_CheckedChanged);
      // 
      // labelControlEdeDevice
      // 
      resources.ApplyResources(this.labelControlEdeDevice, "labelControlEdeDevice");
      this.labelControlEdeDevice.Name = "labelControlEdeDevice";
      // 
      // comboBoxEDEDevice
      // 
      resources.ApplyResources(this.comboBoxEDEDevice, "comboBoxEDEDevice");
      this.comboBoxEDEDevice.Name = "comboBoxEDEDevice";
      this.comboBoxEDEDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEDEDevice.Properties.Buttons"))))});
      this.comboBoxEDEDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.comboBoxEDEDevice.SelectedIndexChanged += new System.EventHandler(this.comboBoxEDEDevice_SelectedIndexChanged);
      // 
      // buttonConfigCaptureDevice
      // 
      this.buttonConfigCaptureDevice.AllowFocus = false;
      resources.ApplyResources(this.buttonConfigCaptureDevice, "buttonConfigCaptureDevice");
      this.buttonConfigCaptureDevice.ImageOptions.Image = resHardwareConfig.Config;
      this.buttonConfigCaptureDevice.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.buttonConfigCaptureDevice.Name = "buttonConfigCaptureDevice";
      this.buttonConfigCaptureDevice.Click += new System.EventHandler(this.buttonConfigCaptureDevice_Click);
      // 
      // ucHardwareDevicesHardwareConfig
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.buttonConfigCaptureDevice);
      this.Controls.Add(this.comboBoxCOMPort);
      this.Controls.Add(this.labelControlCOMPort);
      this.Controls.Add(this.checkEDEDeviceActive);
      this.Controls.Add(this.labelControlEdeDevice);
      this.Controls.Add(this.comboBoxEDEDevice);
      this.Name = "ucHardwareDevicesHardwareConfig";
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxCOMPort.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEDEDeviceActive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEDEDevice.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
