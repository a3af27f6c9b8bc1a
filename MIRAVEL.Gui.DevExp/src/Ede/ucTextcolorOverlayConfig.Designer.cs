namespace MIRAVEL.Gui.DevExp.Ede
{
    partial class ucTextcolorOverlayConfig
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTextcolorOverlayConfig));
            this.FontColorPopupControlContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.FontColorRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.EdeMIRAVEL7SecondLevelConfigBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.FontColorWhiteButton = new DevExpress.XtraEditors.SimpleButton();
            this.FontColorBlackButton = new DevExpress.XtraEditors.SimpleButton();
            this.TextShadingPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.TextShadingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OtherFontColorDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.FontColorPopupControlContainer)).BeginInit();
            this.FontColorPopupControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontColorRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdeMIRAVEL7SecondLevelConfigBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FontColorPopupControlContainer
            // 
            this.FontColorPopupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FontColorPopupControlContainer.Controls.Add(this.FontColorRadioGroup);
            resources.ApplyResources(this.FontColorPopupControlContainer, "FontColorPopupControlContainer");
            this.FontColorPopupControlContainer.Manager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            this.FontColorPopupControlContainer.Name = "FontColorPopupControlContainer";
            // 
            // FontColorRadioGroup
            // 
            resources.ApplyResources(this.FontColorRadioGroup, "FontColorRadioGroup");
            this.FontColorRadioGroup.Name = "FontColorRadioGroup";
            this.FontColorRadioGroup.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.FontColorRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.FontColorRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FontColorRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items"))), resources.GetString("FontColorRadioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items2"))), resources.GetString("FontColorRadioGroup.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items4"))), resources.GetString("FontColorRadioGroup.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items6"))), resources.GetString("FontColorRadioGroup.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items8"))), resources.GetString("FontColorRadioGroup.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items10"))), resources.GetString("FontColorRadioGroup.Properties.Items11")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items12"))), resources.GetString("FontColorRadioGroup.Properties.Items13")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items14"))), resources.GetString("FontColorRadioGroup.Properties.Items15")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items16"))), resources.GetString("FontColorRadioGroup.Properties.Items17")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items18"))), resources.GetString("FontColorRadioGroup.Properties.Items19")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items20"))), resources.GetString("FontColorRadioGroup.Properties.Items21")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items22"))), resources.GetString("FontColorRadioGroup.Properties.Items23")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items24"))), resources.GetString("FontColorRadioGroup.Properties.Items25")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("FontColorRadioGroup.Properties.Items26"))), resources.GetString("FontColorRadioGroup.Properties.Items27"))});
            this.FontColorRadioGroup.SelectedIndexChanged += new System.EventHandler(this.FontColorRadioGroup_SelectedIndexChanged);
            // 
            // EdeMIRAVEL7SecondLevelConfigBarManager
            // 
            this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlTop);
            this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlBottom);
            this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlLeft);
            this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlRight);
            this.EdeMIRAVEL7SecondLevelConfigBarManager.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
            // 
            // FontColorWhiteButton
            // 
            resources.ApplyResources(this.FontColorWhiteButton, "FontColorWhiteButton");
            this.FontColorWhiteButton.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.fcWeiss2;
            this.FontColorWhiteButton.Name = "FontColorWhiteButton";
            this.FontColorWhiteButton.Click += new System.EventHandler(this.FontColorWhiteButton_Click);
            // 
            // FontColorBlackButton
            // 
            resources.ApplyResources(this.FontColorBlackButton, "FontColorBlackButton");
            this.FontColorBlackButton.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.fcSchwarz;
            this.FontColorBlackButton.Name = "FontColorBlackButton";
            this.FontColorBlackButton.Click += new System.EventHandler(this.FontColorBlackButton_Click);
            // 
            // TextShadingPictureEdit
            // 
            resources.ApplyResources(this.TextShadingPictureEdit, "TextShadingPictureEdit");
            this.TextShadingPictureEdit.EditValue = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungMonitorHinterlegung;
            this.TextShadingPictureEdit.Name = "TextShadingPictureEdit";
            this.TextShadingPictureEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TextShadingPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.TextShadingPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextShadingPictureEdit.Properties.ShowMenu = false;
            this.TextShadingPictureEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.TextShadingPictureEdit.Click += new System.EventHandler(this.TextShadingPictureEdit_Click);
            // 
            // TextShadingCheckEdit
            // 
            resources.ApplyResources(this.TextShadingCheckEdit, "TextShadingCheckEdit");
            this.TextShadingCheckEdit.Name = "TextShadingCheckEdit";
            this.TextShadingCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TextShadingCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TextShadingCheckEdit.Properties.Caption = resources.GetString("TextShadingCheckEdit.Properties.Caption");
            this.TextShadingCheckEdit.CheckedChanged += new System.EventHandler(this.TextShadingCheckEdit_CheckedChanged);
            // 
            // OtherFontColorDropDownButton
            // 
            resources.ApplyResources(this.OtherFontColorDropDownButton, "OtherFontColorDropDownButton");
            this.OtherFontColorDropDownButton.DropDownControl = this.FontColorPopupControlContainer;
            this.OtherFontColorDropDownButton.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.fcOrange;
            this.OtherFontColorDropDownButton.Name = "OtherFontColorDropDownButton";
            this.OtherFontColorDropDownButton.Click += new System.EventHandler(this.OtherFontColorDropDownButton_Click);
            // 
            // ucTextcolorOverlayConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FontColorPopupControlContainer);
            this.Controls.Add(this.FontColorWhiteButton);
            this.Controls.Add(this.FontColorBlackButton);
            this.Controls.Add(this.TextShadingPictureEdit);
            this.Controls.Add(this.TextShadingCheckEdit);
            this.Controls.Add(this.OtherFontColorDropDownButton);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucTextcolorOverlayConfig";
            ((System.ComponentModel.ISupportInitialize)(this.FontColorPopupControlContainer)).EndInit();
            this.FontColorPopupControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FontColorRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdeMIRAVEL7SecondLevelConfigBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShadingCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.PopupControlContainer FontColorPopupControlContainer;
        private DevExpress.XtraEditors.RadioGroup FontColorRadioGroup;
        private DevExpress.XtraEditors.SimpleButton FontColorWhiteButton;
        private DevExpress.XtraEditors.SimpleButton FontColorBlackButton;
        private DevExpress.XtraEditors.PictureEdit TextShadingPictureEdit;
        private DevExpress.XtraEditors.CheckEdit TextShadingCheckEdit;
        private DevExpress.XtraEditors.DropDownButton OtherFontColorDropDownButton;
        private DevExpress.XtraBars.BarManager EdeMIRAVEL7SecondLevelConfigBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
