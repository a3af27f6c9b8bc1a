namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucExternWinchDisplay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucExternWinchDisplay));
            this.checkEditFeet = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMeter = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFeet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditFeet
            // 
            resources.ApplyResources(this.checkEditFeet, "checkEditFeet");
            this.checkEditFeet.Name = "checkEditFeet";
            this.checkEditFeet.Properties.AutoWidth = true;
            this.checkEditFeet.Properties.Caption = resources.GetString("checkEditFeet.Properties.Caption");
            this.checkEditFeet.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.checkEditFeet.Properties.RadioGroupIndex = 1;
            this.checkEditFeet.TabStop = false;
            this.checkEditFeet.CheckedChanged += new System.EventHandler(this.ExternDisplayUnitChanged);
            // 
            // checkEditMeter
            // 
            resources.ApplyResources(this.checkEditMeter, "checkEditMeter");
            this.checkEditMeter.Name = "checkEditMeter";
            this.checkEditMeter.Properties.AutoWidth = true;
            this.checkEditMeter.Properties.Caption = resources.GetString("checkEditMeter.Properties.Caption");
            this.checkEditMeter.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.checkEditMeter.Properties.RadioGroupIndex = 1;
            this.checkEditMeter.TabStop = false;
            this.checkEditMeter.CheckedChanged += new System.EventHandler(this.ExternDisplayUnitChanged);
            // 
            // labelControlUnit
            // 
            resources.ApplyResources(this.labelControlUnit, "labelControlUnit");
            this.labelControlUnit.Name = "labelControlUnit";
            // 
            // ucExternWinchDisplay
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlUnit);
            this.Controls.Add(this.checkEditFeet);
            this.Controls.Add(this.checkEditMeter);
            this.Name = "ucExternWinchDisplay";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFeet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditFeet;
        private DevExpress.XtraEditors.CheckEdit checkEditMeter;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
    }
}
