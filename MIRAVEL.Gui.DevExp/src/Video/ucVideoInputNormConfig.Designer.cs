namespace MIRAVEL.Gui.DevExp.Video
{
  partial class ucVideoInputNormConfig
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen geloescht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVideoInputNormConfig));
      this.groupControl_VideoNorm = new DevExpress.XtraEditors.GroupControl();
      this.radioGroupVideoNorm = new DevExpress.XtraEditors.RadioGroup();
      this.groupControl_VideoInput = new DevExpress.XtraEditors.GroupControl();
      this.radioGroupVideoInput = new DevExpress.XtraEditors.RadioGroup();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.radioGroupVideoNorm_HDSDI = new DevExpress.XtraEditors.RadioGroup();
      this.groupControl_HDSDIVideoInputFormat = new DevExpress.XtraEditors.GroupControl();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_VideoNorm)).BeginInit();
      this.groupControl_VideoNorm.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupVideoNorm.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_VideoInput)).BeginInit();
      this.groupControl_VideoInput.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupVideoInput.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupVideoNorm_HDSDI.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_HDSDIVideoInputFormat)).BeginInit();
      this.groupControl_HDSDIVideoInputFormat.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupControl_VideoNorm
      // 
      this.groupControl_VideoNorm.AppearanceCaption.Options.UseTextOptions = true;
      this.groupControl_VideoNorm.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.groupControl_VideoNorm.CaptionImageOptions.Image = resPicturesVideo.video_norm;
      this.groupControl_VideoNorm.Controls.Add(this.radioGroupVideoNorm);
      resources.ApplyResources(this.groupControl_VideoNorm, "groupControl_VideoNorm");
      this.groupControl_VideoNorm.Name = "groupControl_VideoNorm";
      // 
      // radioGroupVideoNorm
      // 
      resources.ApplyResources(this.radioGroupVideoNorm, "radioGroupVideoNorm");
      this.radioGroupVideoNorm.Name = "radioGroupVideoNorm";
      this.radioGroupVideoNorm.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupVideoNorm.Properties.Items"), resources.GetString("radioGroupVideoNorm.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupVideoNorm.Properties.Items2"), resources.GetString("radioGroupVideoNorm.Properties.Items3"))});
      this.radioGroupVideoNorm.EditValueChanged += new System.EventHandler(this.radioGroupVideoNorm_EditValueChanged);
      // 
      // groupControl_VideoInput
      // 
      this.groupControl_VideoInput.AppearanceCaption.Options.UseTextOptions = true;
      this.groupControl_VideoInput.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.groupControl_VideoInput.CaptionImageOptions.Image = resPicturesVideo.video_input;
      this.groupControl_VideoInput.Controls.Add(this.radioGroupVideoInput);
      resources.ApplyResources(this.groupControl_VideoInput, "groupControl_VideoInput");
      this.groupControl_VideoInput.Name = "groupControl_VideoInput";
      // 
      // radioGroupVideoInput
      // 
      resources.ApplyResources(this.radioGroupVideoInput, "radioGroupVideoInput");
      this.radioGroupVideoInput.Name = "radioGroupVideoInput";
      this.radioGroupVideoInput.EditValueChanged += new System.EventHandler(this.radioGroupVideoInput_EditValueChanged);
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Name = "panelControl1";
      // 
      // radioGroupVideoNorm_HDSDI
      // 
      resources.ApplyResources(this.radioGroupVideoNorm_HDSDI, "radioGroupVideoNorm_HDSDI");
      this.radioGroupVideoNorm_HDSDI.Name = "radioGroupVideoNorm_HDSDI";
      this.radioGroupVideoNorm_HDSDI.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupVideoNorm_HDSDI.Properties.Items"), resources.GetString("radioGroupVideoNorm_HDSDI.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupVideoNorm_HDSDI.Properties.Items2"), resources.GetString("radioGroupVideoNorm_HDSDI.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupVideoNorm_HDSDI.Properties.Items4"), resources.GetString("radioGroupVideoNorm_HDSDI.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupVideoNorm_HDSDI.Properties.Items6"), resources.GetString("radioGroupVideoNorm_HDSDI.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupVideoNorm_HDSDI.Properties.Items8"), resources.GetString("radioGroupVideoNorm_HDSDI.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupVideoNorm_HDSDI.Properties.Items10"), resources.GetString("radioGroupVideoNorm_HDSDI.Properties.Items11"))});
      this.radioGroupVideoNorm_HDSDI.EditValueChanged += new System.EventHandler(this.radioGroupVideoNorm_HDSDI_EditValueChanged);
      // 
      // groupControl_HDSDIVideoInputFormat
      // 
      this.groupControl_HDSDIVideoInputFormat.AppearanceCaption.Options.UseTextOptions = true;
      this.groupControl_HDSDIVideoInputFormat.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.groupControl_HDSDIVideoInputFormat.Controls.Add(this.radioGroupVideoNorm_HDSDI);
      resources.ApplyResources(this.groupControl_HDSDIVideoInputFormat, "groupControl_HDSDIVideoInputFormat");
      this.groupControl_HDSDIVideoInputFormat.Name = "groupControl_HDSDIVideoInputFormat";
      // 
      // ucVideoInputNormConfig
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupControl_HDSDIVideoInputFormat);
      this.Controls.Add(this.groupControl_VideoNorm);
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.groupControl_VideoInput);
      this.Name = "ucVideoInputNormConfig";
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_VideoNorm)).EndInit();
      this.groupControl_VideoNorm.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupVideoNorm.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_VideoInput)).EndInit();
      this.groupControl_VideoInput.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupVideoInput.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupVideoNorm_HDSDI.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_HDSDIVideoInputFormat)).EndInit();
      this.groupControl_HDSDIVideoInputFormat.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.GroupControl groupControl_VideoInput;
    private DevExpress.XtraEditors.GroupControl groupControl_VideoNorm;
    private DevExpress.XtraEditors.RadioGroup radioGroupVideoInput;
    private DevExpress.XtraEditors.RadioGroup radioGroupVideoNorm;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.RadioGroup radioGroupVideoNorm_HDSDI;
    private DevExpress.XtraEditors.GroupControl groupControl_HDSDIVideoInputFormat;
  }
}
