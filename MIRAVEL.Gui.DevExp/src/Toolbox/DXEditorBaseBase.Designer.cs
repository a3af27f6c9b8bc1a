namespace MIRAVEL.Gui.DevExp.Toolbox
{
    partial class DXEditorBaseBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXEditorBaseBase));
            this.panelEditControl = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.buttonVirtualKeyboard = new DevExpress.XtraEditors.DropDownButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.messageIcon = new DevExpress.XtraEditors.PictureEdit();
            this.cbCheckIt = new DevExpress.XtraEditors.CheckEdit();
            this.label = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelEditControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCheckIt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEditControl
            // 
            this.panelEditControl.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("panelEditControl.Appearance.BorderColor")));
            this.panelEditControl.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.panelEditControl, "panelEditControl");
            this.panelEditControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelEditControl.Name = "panelEditControl";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelEditControl);
            this.panelControl2.Controls.Add(this.buttonVirtualKeyboard);
            this.panelControl2.Controls.Add(this.messageIcon);
            this.panelControl2.Controls.Add(this.cbCheckIt);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // buttonVirtualKeyboard
            // 
            this.buttonVirtualKeyboard.ActAsDropDown = false;
            this.buttonVirtualKeyboard.AllowFocus = false;
            this.buttonVirtualKeyboard.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonVirtualKeyboard.Appearance.BackColor")));
            this.buttonVirtualKeyboard.Appearance.Options.UseBackColor = true;
            this.buttonVirtualKeyboard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            resources.ApplyResources(this.buttonVirtualKeyboard, "buttonVirtualKeyboard");
            this.buttonVirtualKeyboard.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.buttonVirtualKeyboard.ImageIndex = 0;
            this.buttonVirtualKeyboard.ImageList = this.imageCollection1;
            this.buttonVirtualKeyboard.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonVirtualKeyboard.Name = "buttonVirtualKeyboard";
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "keyboard_key 24.png");
            this.imageCollection1.Images.SetKeyName(1, "copy.png");
            this.imageCollection1.Images.SetKeyName(2, "paste.png");
            this.imageCollection1.Images.SetKeyName(3, "delete.png");
            // 
            // messageIcon
            // 
            resources.ApplyResources(this.messageIcon, "messageIcon");
            this.messageIcon.EditValue = resToolbox.ok_12x12;
            this.messageIcon.Name = "messageIcon";
            this.messageIcon.Properties.AllowFocused = false;
            this.messageIcon.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("messageIcon.Properties.Appearance.BackColor")));
            this.messageIcon.Properties.Appearance.Options.UseBackColor = true;
            this.messageIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.messageIcon.Click += new System.EventHandler(this.messageIcon_Click);
            // 
            // cbCheckIt
            // 
            resources.ApplyResources(this.cbCheckIt, "cbCheckIt");
            this.cbCheckIt.Name = "cbCheckIt";
            this.cbCheckIt.Properties.Caption = resources.GetString("cbCheckIt.Properties.Caption");
            // 
            // label
            // 
            resources.ApplyResources(this.label, "label");
            this.label.Name = "label";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.label);
            this.MinimumSize = new System.Drawing.Size(0, 20);
            this.Name = "DXEditorBaseBase";
            ((System.ComponentModel.ISupportInitialize)(this.panelEditControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCheckIt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraEditors.PictureEdit messageIcon;
        protected DevExpress.XtraEditors.PanelControl panelEditControl;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl label;
        private DevExpress.Utils.ImageCollection imageCollection1;
        protected DevExpress.XtraEditors.DropDownButton buttonVirtualKeyboard;
        private DevExpress.XtraEditors.CheckEdit cbCheckIt;
    }
}
