namespace MIRAVEL.Gui.DevExp.Common
{
    partial class FreeSpaceInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreeSpaceInfo));
            this.pictureEditDescribedSpace = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditAllSpace = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditDescribedSpaceGreen = new DevExpress.XtraEditors.PictureEdit();
            this.labelFreeSpaceAfterDeleteText = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDescribedSpace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditAllSpace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDescribedSpaceGreen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEditDescribedSpace
            // 
            resources.ApplyResources(this.pictureEditDescribedSpace, "pictureEditDescribedSpace");
            this.pictureEditDescribedSpace.EditValue = global::MIRAVEL.Gui.DevExp.Common.resFreeSpaceInfo.film;
            this.pictureEditDescribedSpace.Name = "pictureEditDescribedSpace";
            this.pictureEditDescribedSpace.Properties.AllowFocused = false;
            this.pictureEditDescribedSpace.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditDescribedSpace.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEditDescribedSpace.Properties.ShowMenu = false;
            // 
            // pictureEditAllSpace
            // 
            resources.ApplyResources(this.pictureEditAllSpace, "pictureEditAllSpace");
            this.pictureEditAllSpace.EditValue = global::MIRAVEL.Gui.DevExp.Common.resFreeSpaceInfo.filmDisabled;
            this.pictureEditAllSpace.Name = "pictureEditAllSpace";
            this.pictureEditAllSpace.Properties.AllowFocused = false;
            this.pictureEditAllSpace.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditAllSpace.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEditAllSpace.Properties.ReadOnly = true;
            this.pictureEditAllSpace.Properties.ShowMenu = false;
            // 
            // pictureEditDescribedSpaceGreen
            // 
            resources.ApplyResources(this.pictureEditDescribedSpaceGreen, "pictureEditDescribedSpaceGreen");
            this.pictureEditDescribedSpaceGreen.EditValue = global::MIRAVEL.Gui.DevExp.Common.resFreeSpaceInfo.filmRed;
            this.pictureEditDescribedSpaceGreen.Name = "pictureEditDescribedSpaceGreen";
            this.pictureEditDescribedSpaceGreen.Properties.AllowFocused = false;
            this.pictureEditDescribedSpaceGreen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditDescribedSpaceGreen.Properties.ShowMenu = false;
            // 
            // labelFreeSpaceAfterDeleteText
            // 
            resources.ApplyResources(this.labelFreeSpaceAfterDeleteText, "labelFreeSpaceAfterDeleteText");
            this.labelFreeSpaceAfterDeleteText.Name = "labelFreeSpaceAfterDeleteText";
            // 
            // FreeSpaceInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelFreeSpaceAfterDeleteText);
            this.Controls.Add(this.pictureEditDescribedSpace);
            this.Controls.Add(this.pictureEditDescribedSpaceGreen);
            this.Controls.Add(this.pictureEditAllSpace);
            this.Name = "FreeSpaceInfo";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDescribedSpace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditAllSpace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDescribedSpaceGreen.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEditDescribedSpace;
        private DevExpress.XtraEditors.PictureEdit pictureEditAllSpace;
        private DevExpress.XtraEditors.PictureEdit pictureEditDescribedSpaceGreen;
        private DevExpress.XtraEditors.LabelControl labelFreeSpaceAfterDeleteText;
    }
}
