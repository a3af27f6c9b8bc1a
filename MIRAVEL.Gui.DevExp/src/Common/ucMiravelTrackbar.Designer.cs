namespace MIRAVEL.Gui.DevExp.Common
{
    partial class ucMiravelTrackbar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMiravelTrackbar));
            this.labelControlMove = new DevExpress.XtraEditors.LabelControl();
            this.ucCriticalProgressBar1 = new MIRAVEL.Gui.DevExp.Common.ucCriticalProgressBar();
            this.SuspendLayout();
            // 
            // labelControlMove
            // 
            resources.ApplyResources(this.labelControlMove, "labelControlMove");
            this.labelControlMove.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlMove.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControlMove.Appearance.BackColor2")));
            this.labelControlMove.Appearance.Image = global::MIRAVEL.Gui.DevExp.resToolbox.MiravelTrackBar;
            this.labelControlMove.Appearance.Options.UseBackColor = true;
            this.labelControlMove.Appearance.Options.UseImage = true;
            this.labelControlMove.Appearance.Options.UseTextOptions = true;
            this.labelControlMove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlMove.Name = "labelControlMove";
            // 
            // ucCriticalProgressBar1
            // 
            resources.ApplyResources(this.ucCriticalProgressBar1, "ucCriticalProgressBar1");
            this.ucCriticalProgressBar1.Name = "ucCriticalProgressBar1";
            this.ucCriticalProgressBar1.StandardColor = System.Drawing.Color.DodgerBlue;
            this.ucCriticalProgressBar1.UseValueCritical = false;
            this.ucCriticalProgressBar1.Value = 50;
            // 
            // ucMiravelTrackbar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlMove);
            this.Controls.Add(this.ucCriticalProgressBar1);
            this.Name = "ucMiravelTrackbar";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlMove;
        private ucCriticalProgressBar ucCriticalProgressBar1;
    }
}
