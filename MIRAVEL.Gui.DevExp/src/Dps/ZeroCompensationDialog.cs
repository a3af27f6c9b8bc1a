/*
 * Confirms and triggers zero compensation of a pressure reading. It shows two pressure strings
 * that the caller sets, and enables the compensation button only while HardwareRuns is true and
 * the confirm box is ticked. HardwareRuns, the checkbox handler and ResetDialog all write that one
 * Enabled state; ResetDialog uses m_Updating to keep the handler out while it unticks the box.
 * Clicking the button calls DoTheZeroCompensation on the IVmDpsInfoPanel view model, the same
 * interface whose ShowZeroCompensationDialog the info panel's button calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Dps;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MIRAVEL.Gui.DevExp.Dps
{
    public class ZeroCompensationDialog : XtraForm, IViZeroCompensation
    {
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelPressureValue;
        private SimpleButton buttonZeroCompensation;
        private LabelControl labelPressureHardware;
        private SimpleButton simpleButtonClose;
        private CheckEdit checkEditConfirm;
        private LabelControl labelControl3;

        public ZeroCompensationDialog()
        {
            InitializeComponent();
        }

        public IVmDpsInfoPanel ViewModel { get; set; }

        private bool m_HardwareRuns = false;
        /// <summary>
        /// Setting false disables the button, both value labels and the checkbox; setting true
        /// re-enables those controls but leaves the button off until the box is also ticked.
        /// </summary>
        public bool HardwareRuns
        {
            get { return m_HardwareRuns; }
            set
            {
                m_HardwareRuns = value;
                buttonZeroCompensation.Enabled = value && checkEditConfirm.Checked;
                labelPressureValue.Enabled = value;
                labelPressureHardware.Enabled = value;
                checkEditConfirm.Enabled = value;
            }
        }

        private bool m_Updating = false;
        public void ResetDialog()
        {
            // While the flag is set, checkEditConfirm_CheckedChanged returns early as the box is
            // unticked, and the button is switched off directly below instead.
            m_Updating = true;
            checkEditConfirm.Checked = false;
            buttonZeroCompensation.Enabled = false;
            m_Updating = false;
        }

        public string PressureValue
        {
            get { return labelPressureValue.Text; }
            set { labelPressureValue.Text = value; }
        }

        public string PressureValueHardware
        {
            get { return labelPressureHardware.Text; }
            set { labelPressureHardware.Text = value; }
        }

        private void checkEditConfirm_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;

            buttonZeroCompensation.Enabled = HardwareRuns && checkEditConfirm.Checked;
        }

        /// <summary>
        /// Calling Close also covers a form opened with Show, where the button's
        /// DialogResult.Cancel alone would not close it.
        /// </summary>
        private void ssimpleButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonZeroCompensation_Click(object sender, EventArgs e)
        {
            ViewModel.DoTheZeroCompensation();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZeroCompensationDialog));
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelPressureValue = new LabelControl();
            this.buttonZeroCompensation = new SimpleButton();
            this.labelPressureHardware = new LabelControl();
            this.simpleButtonClose = new SimpleButton();
            this.checkEditConfirm = new CheckEdit();
            this.labelControl3 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfirm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelPressureValue
            // 
            this.labelPressureValue.Appearance.Font = (Font)resources.GetObject("labelPressureValue.Appearance.Font");
            this.labelPressureValue.Appearance.Options.UseFont = true;
            this.labelPressureValue.BorderStyle = BorderStyles.Simple;
            resources.ApplyResources(this.labelPressureValue, "labelPressureValue");
            this.labelPressureValue.Name = "labelPressureValue";
            // 
            // buttonZeroCompensation
            // 
            resources.ApplyResources(this.buttonZeroCompensation, "buttonZeroCompensation");
            this.buttonZeroCompensation.Name = "buttonZeroCompensation";
            this.buttonZeroCompensation.Click += new EventHandler(this.buttonZeroCompensation_Click);
            // 
            // labelPressureHardware
            // 
            this.labelPressureHardware.Appearance.Font = (Font)resources.GetObject("labelPressureHardware.Appearance.Font");
            this.labelPressureHardware.Appearance.Options.UseFont = true;
            this.labelPressureHardware.BorderStyle = BorderStyles.Simple;
            resources.ApplyResources(this.labelPressureHardware, "labelPressureHardware");
            this.labelPressureHardware.Name = "labelPressureHardware";
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new EventHandler(this.ssimpleButtonClose_Click);
            // 
            // checkEditConfirm
            // 
            resources.ApplyResources(this.checkEditConfirm, "checkEditConfirm");
            this.checkEditConfirm.Name = "checkEditConfirm";
            this.checkEditConfirm.Properties.AutoWidth = true;
            this.checkEditConfirm.Properties.Caption = resources.GetString("checkEditConfirm.Properties.Caption");
            this.checkEditConfirm.CheckedChanged += new EventHandler(this.checkEditConfirm_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl3.ImageOptions.Alignment = ContentAlignment.MiddleLeft;
            this.labelControl3.ImageOptions.Image = resDps.ZeroPressure32;
            this.labelControl3.Name = "labelControl3";
            // 
            // ZeroCompensationDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.checkEditConfirm);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.labelPressureHardware);
            this.Controls.Add(this.buttonZeroCompensation);
            this.Controls.Add(this.labelPressureValue);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZeroCompensationDialog";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfirm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
