namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucCutterCamPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCutterCamPopUp));
            this.ucBpControlCutterBlast1 = new ucBpControlCutterBlast();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucBpControlCutterBlast1
            // 
            this.ucBpControlCutterBlast1.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Left;
            this.ucBpControlCutterBlast1.CameraControlDimension = 100;
            this.ucBpControlCutterBlast1.IsCameraButtonVisible = true;
            resources.ApplyResources(this.ucBpControlCutterBlast1, "ucBpControlCutterBlast1");
            this.ucBpControlCutterBlast1.Name = "ucBpControlCutterBlast1";
            this.ucBpControlCutterBlast1.PanelVisible = true;
            this.ucBpControlCutterBlast1.ViewModel = null;
            this.ucBpControlCutterBlast1.OnConfirmed += new MIRAVEL.Gui.Interface.Bob.OnConfirmedEvent(this.ucBpControlCutterBlast1_OnConfirmed);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ucBpControlCutterBlast1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucCutterCamPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ucBpControlCutterBlast ucBpControlCutterBlast1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
