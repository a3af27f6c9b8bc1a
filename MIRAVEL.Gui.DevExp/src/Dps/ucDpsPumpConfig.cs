/*
 * Lets the user pick a pump device. The view model fills a combo box through ClearDeviceList and
 * AddDevice and marks the current entry with SelectDevice, while a choice made by the user goes
 * back through OnSelectPump. The m_Updating flag separates the two directions, so a selection made
 * in code is not reported back as a user choice.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Gui.Interface.Dps;

namespace MIRAVEL.Gui.DevExp.Dps
{
    public class ucDpsPumpConfig : XtraUserControl, IViDpsPumpConfig
    {
        private bool m_Updating = false;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControlEdeDevice;
        private ComboBoxEdit comboBoxPumpDevice;

        public ucDpsPumpConfig()
        {
            InitializeComponent();
        }
        public IVmDpsPumpConfig ViewModel { get; set; }

        public void ClearDeviceList()
        {
            comboBoxPumpDevice.Properties.Items.Clear();
        }

        public void AddDevice(EnumData aDevice)
        {
            comboBoxPumpDevice.Properties.Items.Add(aDevice);
        }

        public void SelectDevice(EnumData aDevice)
        {
            m_Updating = true;
            comboBoxPumpDevice.SelectedItem = aDevice;
            m_Updating = false;
        }

        /// <summary>
        /// The selection is passed on as EnumData; an item of any other type arrives as null.
        /// </summary>
        private void comboBoxPumpDevice_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;

            ViewModel.OnSelectPump(comboBoxPumpDevice.SelectedItem as EnumData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// HideTextEditor makes the combo box a pick list with no typing, so only added devices can
        /// be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDpsPumpConfig));
            this.labelControlEdeDevice = new LabelControl();
            this.comboBoxPumpDevice = new ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPumpDevice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlEdeDevice
            // 
            resources.ApplyResources(this.labelControlEdeDevice, "labelControlEdeDevice");
            this.labelControlEdeDevice.Name = "labelControlEdeDevice";
            // 
            // comboBoxPumpDevice
            // 
            resources.ApplyResources(this.comboBoxPumpDevice, "comboBoxPumpDevice");
            this.comboBoxPumpDevice.Name = "comboBoxPumpDevice";
            this.comboBoxPumpDevice.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxPumpDevice.Properties.Buttons"))});
            this.comboBoxPumpDevice.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.comboBoxPumpDevice.Properties.EditValueChanged += new EventHandler(this.comboBoxPumpDevice_Properties_EditValueChanged);
            // 
            // ucDpsPumpConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControlEdeDevice);
            this.Controls.Add(this.comboBoxPumpDevice);
            this.Name = "ucDpsPumpConfig";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPumpDevice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
