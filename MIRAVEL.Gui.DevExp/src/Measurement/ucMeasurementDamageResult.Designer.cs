namespace MIRAVEL.Gui.DevExp.Measurement
{
    partial class ucMeasurementDamageResult
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMeasurementDamageResult));
            this.damageResult_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.resultImage_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.result_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.resultSize_lableControl = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_DiameterClipboard = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlUnit1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.result2_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.result2_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.result2Size_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlUnit2 = new DevExpress.XtraEditors.LabelControl();
            this.OKButton_layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.buttonSavePicAndOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.damageResult_panelControl)).BeginInit();
            this.damageResult_panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.result2_panelControl)).BeginInit();
            this.result2_panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OKButton_layoutControl)).BeginInit();
            this.OKButton_layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // damageResult_panelControl
            // 
            resources.ApplyResources(this.damageResult_panelControl, "damageResult_panelControl");
            this.damageResult_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.damageResult_panelControl.Controls.Add(this.resultImage_labelControl);
            this.damageResult_panelControl.Controls.Add(this.result_labelControl);
            this.damageResult_panelControl.Controls.Add(this.resultSize_lableControl);
            this.damageResult_panelControl.Controls.Add(this.simpleButton_DiameterClipboard);
            this.damageResult_panelControl.Controls.Add(this.labelControlUnit1);
            this.damageResult_panelControl.Name = "damageResult_panelControl";
            // 
            // resultImage_labelControl
            // 
            this.resultImage_labelControl.Appearance.Image = resMeasurementPictures.SVGemessen;
            this.resultImage_labelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.resultImage_labelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.resultImage_labelControl, "resultImage_labelControl");
            this.resultImage_labelControl.Name = "resultImage_labelControl";
            // 
            // result_labelControl
            // 
            this.result_labelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("result_labelControl.Appearance.Font")));
            resources.ApplyResources(this.result_labelControl, "result_labelControl");
            this.result_labelControl.Name = "result_labelControl";
            // 
            // resultSize_lableControl
            // 
            this.resultSize_lableControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.resultSize_lableControl, "resultSize_lableControl");
            this.resultSize_lableControl.Name = "resultSize_lableControl";
            // 
            // simpleButton_DiameterClipboard
            // 
            this.simpleButton_DiameterClipboard.AllowFocus = false;
            this.simpleButton_DiameterClipboard.Image = resMeasurementPictures.copy;
            this.simpleButton_DiameterClipboard.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.simpleButton_DiameterClipboard, "simpleButton_DiameterClipboard");
            this.simpleButton_DiameterClipboard.Name = "simpleButton_DiameterClipboard";
            this.simpleButton_DiameterClipboard.Click += new System.EventHandler(this.simpleButton_DiameterClipboard_Click);
            // 
            // labelControlUnit1
            // 
            this.labelControlUnit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControlUnit1, "labelControlUnit1");
            this.labelControlUnit1.Name = "labelControlUnit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.result2_panelControl);
            this.panelControl1.Controls.Add(this.OKButton_layoutControl);
            this.panelControl1.Controls.Add(this.damageResult_panelControl);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // result2_panelControl
            // 
            resources.ApplyResources(this.result2_panelControl, "result2_panelControl");
            this.result2_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.result2_panelControl.Controls.Add(this.labelControl1);
            this.result2_panelControl.Controls.Add(this.result2_labelControl);
            this.result2_panelControl.Controls.Add(this.result2Size_labelControl);
            this.result2_panelControl.Controls.Add(this.simpleButton1);
            this.result2_panelControl.Controls.Add(this.labelControlUnit2);
            this.result2_panelControl.Name = "result2_panelControl";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = resMeasurementPictures.SVGemessen;
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // result2_labelControl
            // 
            this.result2_labelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("result2_labelControl.Appearance.Font")));
            resources.ApplyResources(this.result2_labelControl, "result2_labelControl");
            this.result2_labelControl.Name = "result2_labelControl";
            // 
            // result2Size_labelControl
            // 
            this.result2Size_labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.result2Size_labelControl, "result2Size_labelControl");
            this.result2Size_labelControl.Name = "result2Size_labelControl";
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Image = resMeasurementPictures.copy;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // labelControlUnit2
            // 
            this.labelControlUnit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControlUnit2, "labelControlUnit2");
            this.labelControlUnit2.Name = "labelControlUnit2";
            // 
            // OKButton_layoutControl
            // 
            this.OKButton_layoutControl.Controls.Add(this.buttonSavePicAndOK);
            this.OKButton_layoutControl.Controls.Add(this.buttonOK2);
            resources.ApplyResources(this.OKButton_layoutControl, "OKButton_layoutControl");
            this.OKButton_layoutControl.Name = "OKButton_layoutControl";
            this.OKButton_layoutControl.Root = this.layoutControlGroup3;
            // 
            // buttonSavePicAndOK
            // 
            this.buttonSavePicAndOK.Appearance.Options.UseTextOptions = true;
            this.buttonSavePicAndOK.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSavePicAndOK.Image = resMeasurementPictures.SavePicAndOk24;
            resources.ApplyResources(this.buttonSavePicAndOK, "buttonSavePicAndOK");
            this.buttonSavePicAndOK.Name = "buttonSavePicAndOK";
            this.buttonSavePicAndOK.StyleController = this.OKButton_layoutControl;
            this.buttonSavePicAndOK.Click += new System.EventHandler(this.buttonSavePicAndOK_Click);
            // 
            // buttonOK2
            // 
            this.buttonOK2.Appearance.Options.UseTextOptions = true;
            this.buttonOK2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonOK2.Image = resMeasurementPictures.Ok24;
            resources.ApplyResources(this.buttonOK2, "buttonOK2");
            this.buttonOK2.Name = "buttonOK2";
            this.buttonOK2.StyleController = this.OKButton_layoutControl;
            this.buttonOK2.Click += new System.EventHandler(this.buttonOK2_Click);
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(307, 40);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.buttonSavePicAndOK;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(155, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(152, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.buttonOK2;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(1, 40);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(155, 40);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // ucMeasurementDamageResult
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucMeasurementDamageResult";
            ((System.ComponentModel.ISupportInitialize)(this.damageResult_panelControl)).EndInit();
            this.damageResult_panelControl.ResumeLayout(false);
            this.damageResult_panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.result2_panelControl)).EndInit();
            this.result2_panelControl.ResumeLayout(false);
            this.result2_panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OKButton_layoutControl)).EndInit();
            this.OKButton_layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl damageResult_panelControl;
        private DevExpress.XtraEditors.LabelControl result_labelControl;
        private DevExpress.XtraEditors.LabelControl resultSize_lableControl;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DiameterClipboard;
        private DevExpress.XtraEditors.LabelControl labelControlUnit1;
        private DevExpress.XtraEditors.LabelControl resultImage_labelControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl OKButton_layoutControl;
        private DevExpress.XtraEditors.SimpleButton buttonSavePicAndOK;
        private DevExpress.XtraEditors.SimpleButton buttonOK2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.PanelControl result2_panelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl result2_labelControl;
        private DevExpress.XtraEditors.LabelControl result2Size_labelControl;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControlUnit2;
    }
}
