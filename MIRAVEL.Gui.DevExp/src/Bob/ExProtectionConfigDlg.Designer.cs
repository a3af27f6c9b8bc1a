namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ExProtectionConfigDlg
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Toolbox.DXVerySimpleTextbox dxVerySimpleTextbox1;
        private Toolbox.DXVerySimpleTextbox dxVerySimpleTextbox2;
        private Toolbox.DXVerySimpleTextbox dxVerySimpleTextbox3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOKPasswort;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExProtectionConfigDlg));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOKPasswort = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dxVerySimpleTextbox3 = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
            this.dxVerySimpleTextbox2 = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
            this.dxVerySimpleTextbox1 = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
            ((System.ComponentModel.ISupportInitialize)(this.dxVerySimpleTextbox3.EditControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxVerySimpleTextbox2.EditControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxVerySimpleTextbox1.EditControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.Cancel24;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.Ok24;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // simpleButtonOKPasswort
            // 
            resources.ApplyResources(this.simpleButtonOKPasswort, "simpleButtonOKPasswort");
            this.simpleButtonOKPasswort.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.Ok24;
            this.simpleButtonOKPasswort.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonOKPasswort.Name = "simpleButtonOKPasswort";
            this.simpleButtonOKPasswort.Click += new System.EventHandler(this.simpleButtonOKPasswort_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // dxVerySimpleTextbox3
            // 
            this.dxVerySimpleTextbox3.ConfigErrorMessage = null;
            this.dxVerySimpleTextbox3.DialogOffset = new System.Drawing.Point(0, 0);
            // 
            // dxVerySimpleTextbox3.EditControl
            // 
            this.dxVerySimpleTextbox3.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dxVerySimpleTextbox3.EditControl.Dock")));
            this.dxVerySimpleTextbox3.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("dxVerySimpleTextbox3.EditControl.Location")));
            this.dxVerySimpleTextbox3.EditControl.Name = "editControl";
            this.dxVerySimpleTextbox3.EditControl.Properties.PasswordChar = '*';
            this.dxVerySimpleTextbox3.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("dxVerySimpleTextbox3.EditControl.Size")));
            this.dxVerySimpleTextbox3.EditControl.TabIndex = ((int)(resources.GetObject("dxVerySimpleTextbox3.EditControl.TabIndex")));
            this.dxVerySimpleTextbox3.EditControlWidth = 231;
            this.dxVerySimpleTextbox3.EditValueChangedDelayedTime = 250;
            this.dxVerySimpleTextbox3.EditValueMaxVal = null;
            this.dxVerySimpleTextbox3.EditValueMinVal = null;
            resources.ApplyResources(this.dxVerySimpleTextbox3, "dxVerySimpleTextbox3");
            this.dxVerySimpleTextbox3.ErrorMessage = null;
            this.dxVerySimpleTextbox3.FractionDigits = null;
            this.dxVerySimpleTextbox3.InfoMessage = null;
            // 
            // dxVerySimpleTextbox3.LabelControl
            // 
            this.dxVerySimpleTextbox3.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("dxVerySimpleTextbox3.LabelControl.Location")));
            this.dxVerySimpleTextbox3.LabelControl.Name = "label";
            this.dxVerySimpleTextbox3.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("dxVerySimpleTextbox3.LabelControl.Size")));
            this.dxVerySimpleTextbox3.LabelControl.TabIndex = ((int)(resources.GetObject("dxVerySimpleTextbox3.LabelControl.TabIndex")));
            this.dxVerySimpleTextbox3.LabelControl.Text = resources.GetString("dxVerySimpleTextbox3.LabelControl.Text");
            this.dxVerySimpleTextbox3.LabelControl.Visible = ((bool)(resources.GetObject("dxVerySimpleTextbox3.LabelControl.Visible")));
            this.dxVerySimpleTextbox3.MaxLength = 0;
            this.dxVerySimpleTextbox3.Name = "dxVerySimpleTextbox3";
            this.dxVerySimpleTextbox3.OkMessage = null;
            this.dxVerySimpleTextbox3.PreviousValuesGroup = null;
            this.dxVerySimpleTextbox3.PropertyRuleDataType = MIRAVEL.Gui.Interface.Toolbox.EDXDataType.String;
            this.dxVerySimpleTextbox3.ReadOnlyRunTime = false;
            this.dxVerySimpleTextbox3.ShowLabelCaption = false;
            this.dxVerySimpleTextbox3.ShowVirtualKeyboardButtonPermanent = true;
            this.dxVerySimpleTextbox3.TotalDigits = null;
            this.dxVerySimpleTextbox3.Unit = null;
            this.dxVerySimpleTextbox3.UseVirtualKeyboardCallback = false;
            this.dxVerySimpleTextbox3.WarningMessage = null;
            // 
            // dxVerySimpleTextbox2
            // 
            this.dxVerySimpleTextbox2.ConfigErrorMessage = null;
            this.dxVerySimpleTextbox2.DialogOffset = new System.Drawing.Point(0, 0);
            // 
            // dxVerySimpleTextbox2.EditControl
            // 
            this.dxVerySimpleTextbox2.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dxVerySimpleTextbox2.EditControl.Dock")));
            this.dxVerySimpleTextbox2.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("dxVerySimpleTextbox2.EditControl.Location")));
            this.dxVerySimpleTextbox2.EditControl.Name = "editControl";
            this.dxVerySimpleTextbox2.EditControl.Properties.PasswordChar = '*';
            this.dxVerySimpleTextbox2.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("dxVerySimpleTextbox2.EditControl.Size")));
            this.dxVerySimpleTextbox2.EditControl.TabIndex = ((int)(resources.GetObject("dxVerySimpleTextbox2.EditControl.TabIndex")));
            this.dxVerySimpleTextbox2.EditControlWidth = 231;
            this.dxVerySimpleTextbox2.EditValueChangedDelayedTime = 250;
            this.dxVerySimpleTextbox2.EditValueMaxVal = null;
            this.dxVerySimpleTextbox2.EditValueMinVal = null;
            resources.ApplyResources(this.dxVerySimpleTextbox2, "dxVerySimpleTextbox2");
            this.dxVerySimpleTextbox2.ErrorMessage = null;
            this.dxVerySimpleTextbox2.FractionDigits = null;
            this.dxVerySimpleTextbox2.InfoMessage = null;
            // 
            // dxVerySimpleTextbox2.LabelControl
            // 
            this.dxVerySimpleTextbox2.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("dxVerySimpleTextbox2.LabelControl.Location")));
            this.dxVerySimpleTextbox2.LabelControl.Name = "label";
            this.dxVerySimpleTextbox2.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("dxVerySimpleTextbox2.LabelControl.Size")));
            this.dxVerySimpleTextbox2.LabelControl.TabIndex = ((int)(resources.GetObject("dxVerySimpleTextbox2.LabelControl.TabIndex")));
            this.dxVerySimpleTextbox2.LabelControl.Text = resources.GetString("dxVerySimpleTextbox2.LabelControl.Text");
            this.dxVerySimpleTextbox2.LabelControl.Visible = ((bool)(resources.GetObject("dxVerySimpleTextbox2.LabelControl.Visible")));
            this.dxVerySimpleTextbox2.MaxLength = 0;
            this.dxVerySimpleTextbox2.Name = "dxVerySimpleTextbox2";
            this.dxVerySimpleTextbox2.OkMessage = null;
            this.dxVerySimpleTextbox2.PreviousValuesGroup = null;
            this.dxVerySimpleTextbox2.PropertyRuleDataType = MIRAVEL.Gui.Interface.Toolbox.EDXDataType.String;
            this.dxVerySimpleTextbox2.ReadOnlyRunTime = false;
            this.dxVerySimpleTextbox2.ShowLabelCaption = false;
            this.dxVerySimpleTextbox2.ShowVirtualKeyboardButtonPermanent = true;
            this.dxVerySimpleTextbox2.TotalDigits = null;
            this.dxVerySimpleTextbox2.Unit = null;
            this.dxVerySimpleTextbox2.UseVirtualKeyboardCallback = false;
            this.dxVerySimpleTextbox2.WarningMessage = null;
            // 
            // dxVerySimpleTextbox1
            // 
            this.dxVerySimpleTextbox1.ConfigErrorMessage = null;
            this.dxVerySimpleTextbox1.DialogOffset = new System.Drawing.Point(0, 0);
            // 
            // dxVerySimpleTextbox1.EditControl
            // 
            this.dxVerySimpleTextbox1.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dxVerySimpleTextbox1.EditControl.Dock")));
            this.dxVerySimpleTextbox1.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("dxVerySimpleTextbox1.EditControl.Location")));
            this.dxVerySimpleTextbox1.EditControl.Name = "editControl";
            this.dxVerySimpleTextbox1.EditControl.Properties.PasswordChar = '*';
            this.dxVerySimpleTextbox1.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("dxVerySimpleTextbox1.EditControl.Size")));
            this.dxVerySimpleTextbox1.EditControl.TabIndex = ((int)(resources.GetObject("dxVerySimpleTextbox1.EditControl.TabIndex")));
            this.dxVerySimpleTextbox1.EditControlWidth = 183;
            this.dxVerySimpleTextbox1.EditValueChangedDelayedTime = 250;
            this.dxVerySimpleTextbox1.EditValueMaxVal = null;
            this.dxVerySimpleTextbox1.EditValueMinVal = null;
            this.dxVerySimpleTextbox1.ErrorMessage = null;
            this.dxVerySimpleTextbox1.FractionDigits = null;
            this.dxVerySimpleTextbox1.InfoMessage = null;
            resources.ApplyResources(this.dxVerySimpleTextbox1, "dxVerySimpleTextbox1");
            // 
            // dxVerySimpleTextbox1.LabelControl
            // 
            this.dxVerySimpleTextbox1.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("dxVerySimpleTextbox1.LabelControl.Location")));
            this.dxVerySimpleTextbox1.LabelControl.Name = "label";
            this.dxVerySimpleTextbox1.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("dxVerySimpleTextbox1.LabelControl.Size")));
            this.dxVerySimpleTextbox1.LabelControl.TabIndex = ((int)(resources.GetObject("dxVerySimpleTextbox1.LabelControl.TabIndex")));
            this.dxVerySimpleTextbox1.LabelControl.Text = resources.GetString("dxVerySimpleTextbox1.LabelControl.Text");
            this.dxVerySimpleTextbox1.LabelControl.Visible = ((bool)(resources.GetObject("dxVerySimpleTextbox1.LabelControl.Visible")));
            this.dxVerySimpleTextbox1.MaxLength = 0;
            this.dxVerySimpleTextbox1.Name = "dxVerySimpleTextbox1";
            this.dxVerySimpleTextbox1.OkMessage = null;
            this.dxVerySimpleTextbox1.PreviousValuesGroup = null;
            this.dxVerySimpleTextbox1.PropertyRuleDataType = MIRAVEL.Gui.Interface.Toolbox.EDXDataType.String;
            this.dxVerySimpleTextbox1.ReadOnlyRunTime = false;
            this.dxVerySimpleTextbox1.ShowLabelCaption = false;
            this.dxVerySimpleTextbox1.ShowVirtualKeyboardButtonPermanent = true;
            this.dxVerySimpleTextbox1.TotalDigits = null;
            this.dxVerySimpleTextbox1.Unit = null;
            this.dxVerySimpleTextbox1.UseVirtualKeyboardCallback = false;
            this.dxVerySimpleTextbox1.WarningMessage = null;
            // 
            // ExProtectionConfigDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.simpleButtonOKPasswort);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dxVerySimpleTextbox3);
            this.Controls.Add(this.dxVerySimpleTextbox2);
            this.Controls.Add(this.dxVerySimpleTextbox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.Name = "ExProtectionConfigDlg";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.dxVerySimpleTextbox3.EditControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxVerySimpleTextbox2.EditControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxVerySimpleTextbox1.EditControl.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
