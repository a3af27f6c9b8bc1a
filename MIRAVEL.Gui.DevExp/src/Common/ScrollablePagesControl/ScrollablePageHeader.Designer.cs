using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Common.ScrollablePagesControl
{
    partial class ScrollablePageHeader
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScrollablePageHeader));
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnScrollLeft = new DevExpress.XtraEditors.SimpleButton();
            this.BtnScrollRight = new DevExpress.XtraEditors.SimpleButton();
            this.LblHeader = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.AllowFocus = false;
            resources.ApplyResources(this.BtnClose, "BtnClose");
            this.BtnClose.Image = global::MIRAVEL.Gui.DevExp.resToolbox.Close24;
            this.BtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // BtnScrollLeft
            // 
            this.BtnScrollLeft.AllowFocus = false;
            this.BtnScrollLeft.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.BtnScrollLeft, "BtnScrollLeft");
            this.BtnScrollLeft.Name = "BtnScrollLeft";
            this.BtnScrollLeft.Click += new System.EventHandler(this.ButtonGoLeft_Click);
            // 
            // BtnScrollRight
            // 
            this.BtnScrollRight.AllowFocus = false;
            resources.ApplyResources(this.BtnScrollRight, "BtnScrollRight");
            this.BtnScrollRight.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnScrollRight.Name = "BtnScrollRight";
            this.BtnScrollRight.Click += new System.EventHandler(this.ButtonGoRight_Click);
            // 
            // LblHeader
            // 
            resources.ApplyResources(this.LblHeader, "LblHeader");
            this.LblHeader.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblHeader.Appearance.Options.UseTextOptions = true;
            this.LblHeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblHeader.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblHeader.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.LblHeader.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LblHeader.Name = "LblHeader";
            // 
            // ScrollablePageHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LblHeader);
            this.Controls.Add(this.BtnScrollLeft);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnScrollRight);
            this.Name = "ScrollablePageHeader";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.LabelControl LblHeader;
        private DevExpress.XtraEditors.SimpleButton BtnScrollLeft;
        private DevExpress.XtraEditors.SimpleButton BtnScrollRight;
    }
}
