namespace MIRAVEL.Gui.DevExp.Hardware
{
    partial class ucAudioConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAudioConfig));
            this.comboBoxPlaybackDevice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxMicrophone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPort = new DevExpress.XtraEditors.TextEdit();
            this.checkAudioVoIpActive = new DevExpress.XtraEditors.CheckEdit();
            this.editIpOtherClient = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPlaybackDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMicrophone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAudioVoIpActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editIpOtherClient.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxPlaybackDevice
            // 
            resources.ApplyResources(this.comboBoxPlaybackDevice, "comboBoxPlaybackDevice");
            this.comboBoxPlaybackDevice.Name = "comboBoxPlaybackDevice";
            this.comboBoxPlaybackDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPlaybackDevice.Properties.Buttons"))))});
            this.comboBoxPlaybackDevice.Properties.EditValueChangedDelay = 1000;
            this.comboBoxPlaybackDevice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.comboBoxPlaybackDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPlaybackDevice.EditValueChanged += new System.EventHandler(this.comboBoxPlaybackDevice_EditValueChanged);
            // 
            // comboBoxMicrophone
            // 
            resources.ApplyResources(this.comboBoxMicrophone, "comboBoxMicrophone");
            this.comboBoxMicrophone.Name = "comboBoxMicrophone";
            this.comboBoxMicrophone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxMicrophone.Properties.Buttons"))))});
            this.comboBoxMicrophone.Properties.EditValueChangedDelay = 1000;
            this.comboBoxMicrophone.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.comboBoxMicrophone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxMicrophone.EditValueChanged += new System.EventHandler(this.comboBoxMicrophone_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // textEditPort
            // 
            resources.ApplyResources(this.textEditPort, "textEditPort");
            this.textEditPort.Name = "textEditPort";
            this.textEditPort.Properties.EditValueChangedDelay = 1000;
            this.textEditPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEditPort.Properties.Mask.EditMask = resources.GetString("textEditPort.Properties.Mask.EditMask");
            this.textEditPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPort.Properties.Mask.MaskType")));
            this.textEditPort.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPort.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditPort.Properties.NullValuePrompt = resources.GetString("textEditPort.Properties.NullValuePrompt");
            this.textEditPort.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            this.textEditPort.EditValueChanged += new System.EventHandler(this.textEditPort_EditValueChanged);
            // 
            // checkAudioVoIpActive
            // 
            resources.ApplyResources(this.checkAudioVoIpActive, "checkAudioVoIpActive");
            this.checkAudioVoIpActive.Name = "checkAudioVoIpActive";
            this.checkAudioVoIpActive.Properties.Caption = resources.GetString("checkAudioVoIpActive.Properties.Caption");
            this.checkAudioVoIpActive.CheckedChanged += new System.EventHandler(this.checkAudioVoIpActive_CheckedChanged);
            // 
            // editIpOtherClient
            // 
            resources.ApplyResources(this.editIpOtherClient, "editIpOtherClient");
            this.editIpOtherClient.Name = "editIpOtherClient";
            this.editIpOtherClient.EditValueChanged += new System.EventHandler(this.editIpOtherClient_EditValueChanged);
            // 
            // ucAudioConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editIpOtherClient);
            this.Controls.Add(this.checkAudioVoIpActive);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditPort);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxMicrophone);
            this.Controls.Add(this.comboBoxPlaybackDevice);
            this.Name = "ucAudioConfig";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPlaybackDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMicrophone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAudioVoIpActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editIpOtherClient.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPlaybackDevice;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxMicrophone;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditPort;
        private DevExpress.XtraEditors.CheckEdit checkAudioVoIpActive;
        private DevExpress.XtraEditors.TextEdit editIpOtherClient;
    }
}
