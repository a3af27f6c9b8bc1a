/*
 * Edits three one-time device settings and reports each user change to the view model through its
 * On...Changed methods. The date format comes from a radio group. The tilt and temperature analog
 * indices each come from a checkbox plus a four-entry combo box. Outside this control an index is
 * 1-based, with 0 meaning disabled. Only the date format setter suppresses the change
 * notification. Setting either index property changes the checkbox and combo box, whose handlers
 * then call the view model as well.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Ede.Device.WKI;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface;

namespace MIRAVEL.Gui.DevExp.Ede.Device.WKI
{
    public partial class ucEdeWKIOneTimeConfigParams : DevExpress.XtraEditors.XtraUserControl, IViEdeWKIOneTimeConfig
    {
        /// <summary>
        /// True only while the DateFormat setter runs, so that programmatic change is not reported
        /// back through EditValueChanged.
        /// </summary>
        bool Updating = false;
        /// <summary>
        /// These fields hold the last value passed to the matching setters, while the getters read
        /// the controls.
        /// </summary>
        private int m_TiltAnalogValueIndex = 0;
        private int m_TemperatureAnalogValueIndex = 0;
        public ucEdeWKIOneTimeConfigParams()
            :base()
        {
            this.InitializeComponent();
        }

        #region (implement IViEdeWKIOneTimeConfig)
        public IVmEdeWKIOneTimeConfig ViewModel { get; set; }
        /// <summary>
        /// A control implements ISynchronizeInvoke, so callers can marshal work onto this control's
        /// UI thread.
        /// </summary>
        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }
        public EEde79DateFormat DateFormat 
        {
            get
            {
                // The radio item's value is cast to the enum, and a null EditValue converts to 0.
                return (EEde79DateFormat)Convert.ToInt32(this.DateFormatRadioGroup.EditValue);
            }
            set
            {
                this.Updating = true;
                this.DateFormatRadioGroup.EditValue = (int)value;
                this.Updating = false;
            }
        }
        public int TiltAnalogValueIndex
        {
            get
            {
                // Checked with combo index 2 gives 3, and unchecked gives 0; checked with no
                // selection gives -1 + 1 = 0.
                if (this.tiltAnalog_checkBox.Checked)
                {
                    return this.tiltAnalogIdx_comboBox1.SelectedIndex + 1;
                }
                return 0;
            }
            set
            {
                this.m_TiltAnalogValueIndex = value;
                // A value of 3 checks the box and selects combo index 2, while values above 4
                // check the box but keep the current selection. Because the checkbox changes
                // first, its handler reports the old combo index before SelectedIndexChanged
                // reports the new one.
                if(value==0)
                {
                    this.tiltAnalog_checkBox.Checked = false;
                }
                else
                {
                    this.tiltAnalog_checkBox.Checked = true;
                    if (value <= 4)
                    {
                        this.tiltAnalogIdx_comboBox1.SelectedIndex = value - 1 ;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same 1-based mapping as TiltAnalogValueIndex, applied to the temperature
        /// checkbox and combo box.
        /// </summary>
        public int TemperatureAnalogValueIndex
        {
            get
            {
                if (this.temperaturAnalog_checkBox.Checked)
                {
                    return this.temperatureAnalogIdx_comboBox.SelectedIndex + 1;
                }
                return 0;
            }
            set
            {
                this.m_TemperatureAnalogValueIndex = value;
                if (value == 0)
                {
                    this.temperaturAnalog_checkBox.Checked = false;
                }
                else
                {
                    this.temperaturAnalog_checkBox.Checked = true;
                    if (value <= 4)
                    {
                        this.temperatureAnalogIdx_comboBox.SelectedIndex = value - 1  ;
                    }
                }
            }
        }
        #endregion

        #region (implement form)
        private void DateFormatRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (this.Updating) return;
            // No view model is set until the parent assigns one, so this check skips the
            // notification.
            if (this.ViewModel != null)
            {
                this.ViewModel.OnDateFormatChanged(this.DateFormat);
            }
        }
        #endregion

        #region UserInterface
        /// <summary>
        /// There is no Updating guard here, so selections made by the index setters are reported
        /// too.
        /// </summary>
        private void tiltAnalogIdx_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tiltAnalog_checkBox.Checked)
            {
                this.ViewModel.OnTiltAnalogIndexChanged(this.tiltAnalogIdx_comboBox1.SelectedIndex + 1);
            }
            else
            {
                this.ViewModel.OnTiltAnalogIndexChanged(0);
            }
         }

        private void temperatureAnalogIdx_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.temperaturAnalog_checkBox.Checked)
            {
                this.ViewModel.OnTemperatureAnalogIndexChanged(this.temperatureAnalogIdx_comboBox.SelectedIndex + 1);
            }
            else
            {
                this.ViewModel.OnTemperatureAnalogIndexChanged(0);
            }
        }
        
        #endregion

        /// <summary>
        /// Unchecking disables the combo box and reports 0. Checking enables it and reports
        /// SelectedIndex + 1, for example 2 for combo index 1.
        /// </summary>
        private void tiltAnalog_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.tiltAnalog_checkBox.Checked)
            {
                this.tiltAnalogIdx_comboBox1.Enabled = true;
                this.ViewModel.OnTiltAnalogIndexChanged(this.tiltAnalogIdx_comboBox1.SelectedIndex + 1);
            }
            else
            {
                this.tiltAnalogIdx_comboBox1.Enabled = false;
                this.ViewModel.OnTiltAnalogIndexChanged(0);
            }
        }

        private void temperaturAnalog_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.temperaturAnalog_checkBox.Checked)
            {
                this.temperatureAnalogIdx_comboBox.Enabled = true;
                this.ViewModel.OnTemperatureAnalogIndexChanged(this.temperatureAnalogIdx_comboBox.SelectedIndex + 1);
            }
            else
            {
                this.temperatureAnalogIdx_comboBox.Enabled = false;
                this.ViewModel.OnTemperatureAnalogIndexChanged(0);
            }
        }

        
    }
}
