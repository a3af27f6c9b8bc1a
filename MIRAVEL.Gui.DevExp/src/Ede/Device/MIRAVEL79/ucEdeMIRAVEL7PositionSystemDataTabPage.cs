/*
 * Holds the designer-built controls of the position-data tab page, a toolbar and nested panels
 * whose bounds DoScaling recomputes at runtime, and releases the designer's component container on
 * disposal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79
{
    partial class ucEdeMIRAVEL7PositionSystemDataTabPage
    {
        private System.ComponentModel.IContainer components = null;
        private ucPositionSystemDataToolbar ucPositionSystemDataToolbar1;
        private DevExpress.XtraEditors.PanelControl ContentPanelControl;
        private DevExpress.XtraEditors.PanelControl PictureAreaPanelControl;
        private DevExpress.XtraEditors.PanelControl PictureBorderPanelControl;
        /// <summary>
        /// Overlay labels are added to this panel, and its height sets ScaleFactor and the size of
        /// the dotted overscan rectangle.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl PictureEdeResPanelControl;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeMIRAVEL7PositionSystemDataTabPage));
            this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.PictureEdeResPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.PictureBorderPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.PictureAreaPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.ucPositionSystemDataToolbar1 = new ucPositionSystemDataToolbar();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
            this.ContentPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdeResPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBorderPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureAreaPanelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanelControl
            // 
            this.ContentPanelControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ContentPanelControl.Appearance.BackColor")));
            this.ContentPanelControl.Appearance.Options.UseBackColor = true;
            this.ContentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ContentPanelControl.Controls.Add(this.PictureEdeResPanelControl);
            this.ContentPanelControl.Controls.Add(this.PictureBorderPanelControl);
            this.ContentPanelControl.Controls.Add(this.PictureAreaPanelControl);
            resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
            this.ContentPanelControl.Name = "ContentPanelControl";
            // 
            // PictureEdeResPanelControl
            // 
            this.PictureEdeResPanelControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("PictureEdeResPanelControl.Appearance.BackColor")));
            this.PictureEdeResPanelControl.Appearance.Options.UseBackColor = true;
            this.PictureEdeResPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.PictureEdeResPanelControl, "PictureEdeResPanelControl");
            this.PictureEdeResPanelControl.Name = "PictureEdeResPanelControl";
            this.PictureEdeResPanelControl.SizeChanged += new System.EventHandler(this.PictureEdeResPanelControl_SizeChanged);
            this.PictureEdeResPanelControl.Click += new System.EventHandler(this.PictureEdeResPanelControl_Click);
            this.PictureEdeResPanelControl.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureEdeResPanelControl_Paint);
            // 
            // PictureBorderPanelControl
            // 
            this.PictureBorderPanelControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("PictureBorderPanelControl.Appearance.BackColor")));
            this.PictureBorderPanelControl.Appearance.Options.UseBackColor = true;
            this.PictureBorderPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.PictureBorderPanelControl, "PictureBorderPanelControl");
            this.PictureBorderPanelControl.Name = "PictureBorderPanelControl";
            // 
            // PictureAreaPanelControl
            // 
            resources.ApplyResources(this.PictureAreaPanelControl, "PictureAreaPanelControl");
            this.PictureAreaPanelControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("PictureAreaPanelControl.Appearance.BackColor")));
            this.PictureAreaPanelControl.Appearance.Options.UseBackColor = true;
            this.PictureAreaPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PictureAreaPanelControl.Name = "PictureAreaPanelControl";
            this.PictureAreaPanelControl.Resize += new System.EventHandler(this.PictureEdeResPanelControl_Resize);
            // 
            // ucPositionSystemDataToolbar1
            // 
            resources.ApplyResources(this.ucPositionSystemDataToolbar1, "ucPositionSystemDataToolbar1");
            this.ucPositionSystemDataToolbar1.IsSelectionCapable = false;
            this.ucPositionSystemDataToolbar1.Name = "ucPositionSystemDataToolbar1";
            this.ucPositionSystemDataToolbar1.ViewModel = null;
            // 
            // ucEdeMIRAVEL7PositionSystemDataTabPage
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucEdeMIRAVEL7PositionSystemDataTabPage.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ContentPanelControl);
            this.Controls.Add(this.ucPositionSystemDataToolbar1);
            this.Name = "ucEdeMIRAVEL7PositionSystemDataTabPage";
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
            this.ContentPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdeResPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBorderPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureAreaPanelControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
