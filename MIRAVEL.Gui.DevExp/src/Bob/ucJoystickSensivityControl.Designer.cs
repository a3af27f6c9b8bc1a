using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucJoystickSensivityControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucJoystickSensivityControl));
            this.tabControlJoystinckSensivity = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageJoystickSettingMillingOn = new DevExpress.XtraTab.XtraTabPage();
            this.ucJoystickSensivityUpDownMillingOn = new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity();
            this.ucJoystickSensivityRotateMillingOn = new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity();
            this.ucJoystickSensivityTractorSpeedMillingOn = new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity();
            this.tabPageJoystickSettingMillingOff = new DevExpress.XtraTab.XtraTabPage();
            this.ucJoystickSensivityUpDownMillingOff = new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity();
            this.ucJoystickSensivityRotateMillingOff = new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity();
            this.ucJoystickSensivityTractorSpeedMillingOff = new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity();
            this.checkEditManJoystickSensivity = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlJoystinckSensivity)).BeginInit();
            this.tabControlJoystinckSensivity.SuspendLayout();
            this.tabPageJoystickSettingMillingOn.SuspendLayout();
            this.tabPageJoystickSettingMillingOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManJoystickSensivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlJoystinckSensivity
            // 
            resources.ApplyResources(this.tabControlJoystinckSensivity, "tabControlJoystinckSensivity");
            this.tabControlJoystinckSensivity.Name = "tabControlJoystinckSensivity";
            this.tabControlJoystinckSensivity.SelectedTabPage = this.tabPageJoystickSettingMillingOn;
            this.tabControlJoystinckSensivity.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageJoystickSettingMillingOn,
            this.tabPageJoystickSettingMillingOff});
            // 
            // tabPageJoystickSettingMillingOn
            // 
            this.tabPageJoystickSettingMillingOn.Controls.Add(this.ucJoystickSensivityUpDownMillingOn);
            this.tabPageJoystickSettingMillingOn.Controls.Add(this.ucJoystickSensivityRotateMillingOn);
            this.tabPageJoystickSettingMillingOn.Controls.Add(this.ucJoystickSensivityTractorSpeedMillingOn);
            this.tabPageJoystickSettingMillingOn.Name = "tabPageJoystickSettingMillingOn";
            resources.ApplyResources(this.tabPageJoystickSettingMillingOn, "tabPageJoystickSettingMillingOn");
            // 
            // ucJoystickSensivityUpDownMillingOn
            // 
            resources.ApplyResources(this.ucJoystickSensivityUpDownMillingOn, "ucJoystickSensivityUpDownMillingOn");
            this.ucJoystickSensivityUpDownMillingOn.JoystickFunctionReadOnly = false;
            this.ucJoystickSensivityUpDownMillingOn.JoystickFunctionValue = 50;
            this.ucJoystickSensivityUpDownMillingOn.Name = "ucJoystickSensivityUpDownMillingOn";
            this.ucJoystickSensivityUpDownMillingOn.OnJoystickFunctionSensivityChanged += new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity.EventHandlerJoystickFunctionSensivityChanged(this.OnJoystickFunctionSensivityChanged);
            // 
            // ucJoystickSensivityRotateMillingOn
            // 
            resources.ApplyResources(this.ucJoystickSensivityRotateMillingOn, "ucJoystickSensivityRotateMillingOn");
            this.ucJoystickSensivityRotateMillingOn.JoystickFunctionReadOnly = false;
            this.ucJoystickSensivityRotateMillingOn.JoystickFunctionValue = 50;
            this.ucJoystickSensivityRotateMillingOn.Name = "ucJoystickSensivityRotateMillingOn";
            this.ucJoystickSensivityRotateMillingOn.OnJoystickFunctionSensivityChanged += new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity.EventHandlerJoystickFunctionSensivityChanged(this.OnJoystickFunctionSensivityChanged);
            // 
            // ucJoystickSensivityTractorSpeedMillingOn
            // 
            resources.ApplyResources(this.ucJoystickSensivityTractorSpeedMillingOn, "ucJoystickSensivityTractorSpeedMillingOn");
            this.ucJoystickSensivityTractorSpeedMillingOn.JoystickFunctionReadOnly = false;
            this.ucJoystickSensivityTractorSpeedMillingOn.JoystickFunctionValue = 50;
            this.ucJoystickSensivityTractorSpeedMillingOn.Name = "ucJoystickSensivityTractorSpeedMillingOn";
            this.ucJoystickSensivityTractorSpeedMillingOn.OnJoystickFunctionSensivityChanged += new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity.EventHandlerJoystickFunctionSensivityChanged(this.OnJoystickFunctionSensivityChanged);
            // 
            // tabPageJoystickSettingMillingOff
            // 
            this.tabPageJoystickSettingMillingOff.Controls.Add(this.ucJoystickSensivityUpDownMillingOff);
            this.tabPageJoystickSettingMillingOff.Controls.Add(this.ucJoystickSensivityRotateMillingOff);
            this.tabPageJoystickSettingMillingOff.Controls.Add(this.ucJoystickSensivityTractorSpeedMillingOff);
            this.tabPageJoystickSettingMillingOff.Name = "tabPageJoystickSettingMillingOff";
            resources.ApplyResources(this.tabPageJoystickSettingMillingOff, "tabPageJoystickSettingMillingOff");
            // 
            // ucJoystickSensivityUpDownMillingOff
            // 
            resources.ApplyResources(this.ucJoystickSensivityUpDownMillingOff, "ucJoystickSensivityUpDownMillingOff");
            this.ucJoystickSensivityUpDownMillingOff.JoystickFunctionReadOnly = false;
            this.ucJoystickSensivityUpDownMillingOff.JoystickFunctionValue = 100;
            this.ucJoystickSensivityUpDownMillingOff.Name = "ucJoystickSensivityUpDownMillingOff";
            this.ucJoystickSensivityUpDownMillingOff.OnJoystickFunctionSensivityChanged += new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity.EventHandlerJoystickFunctionSensivityChanged(this.OnJoystickFunctionSensivityChanged);
            // 
            // ucJoystickSensivityRotateMillingOff
            // 
            resources.ApplyResources(this.ucJoystickSensivityRotateMillingOff, "ucJoystickSensivityRotateMillingOff");
            this.ucJoystickSensivityRotateMillingOff.JoystickFunctionReadOnly = false;
            this.ucJoystickSensivityRotateMillingOff.JoystickFunctionValue = 100;
            this.ucJoystickSensivityRotateMillingOff.Name = "ucJoystickSensivityRotateMillingOff";
            this.ucJoystickSensivityRotateMillingOff.OnJoystickFunctionSensivityChanged += new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity.EventHandlerJoystickFunctionSensivityChanged(this.OnJoystickFunctionSensivityChanged);
            // 
            // ucJoystickSensivityTractorSpeedMillingOff
            // 
            resources.ApplyResources(this.ucJoystickSensivityTractorSpeedMillingOff, "ucJoystickSensivityTractorSpeedMillingOff");
            this.ucJoystickSensivityTractorSpeedMillingOff.JoystickFunctionReadOnly = false;
            this.ucJoystickSensivityTractorSpeedMillingOff.JoystickFunctionValue = 100;
            this.ucJoystickSensivityTractorSpeedMillingOff.Name = "ucJoystickSensivityTractorSpeedMillingOff";
            this.ucJoystickSensivityTractorSpeedMillingOff.OnJoystickFunctionSensivityChanged += new MIRAVEL.Gui.DevExp.Bob.ucJoystickSensivity.EventHandlerJoystickFunctionSensivityChanged(this.OnJoystickFunctionSensivityChanged);
            // 
            // checkEditManJoystickSensivity
            // 
            resources.ApplyResources(this.checkEditManJoystickSensivity, "checkEditManJoystickSensivity");
            this.checkEditManJoystickSensivity.Name = "checkEditManJoystickSensivity";
            this.checkEditManJoystickSensivity.Properties.Caption = resources.GetString("checkEditManJoystickSensivity.Properties.Caption");
            this.checkEditManJoystickSensivity.CheckedChanged += new System.EventHandler(this.checkEditManJoystickSensivity_CheckedChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl27);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // ucJoystickSensivityControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlJoystinckSensivity);
            this.Controls.Add(this.checkEditManJoystickSensivity);
            this.Controls.Add(this.panelControl3);
            this.Name = "ucJoystickSensivityControl";
            ((System.ComponentModel.ISupportInitialize)(this.tabControlJoystinckSensivity)).EndInit();
            this.tabControlJoystinckSensivity.ResumeLayout(false);
            this.tabPageJoystickSettingMillingOn.ResumeLayout(false);
            this.tabPageJoystickSettingMillingOff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManJoystickSensivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private XtraTabControl tabControlJoystinckSensivity;
        private XtraTabPage tabPageJoystickSettingMillingOn;
        private ucJoystickSensivity ucJoystickSensivityUpDownMillingOn;
        private ucJoystickSensivity ucJoystickSensivityRotateMillingOn;
        private ucJoystickSensivity ucJoystickSensivityTractorSpeedMillingOn;
        private XtraTabPage tabPageJoystickSettingMillingOff;
        private ucJoystickSensivity ucJoystickSensivityUpDownMillingOff;
        private ucJoystickSensivity ucJoystickSensivityRotateMillingOff;
        private ucJoystickSensivity ucJoystickSensivityTractorSpeedMillingOff;
        private CheckEdit checkEditManJoystickSensivity;
        private PanelControl panelControl3;
        private LabelControl labelControl27;
    }
}
