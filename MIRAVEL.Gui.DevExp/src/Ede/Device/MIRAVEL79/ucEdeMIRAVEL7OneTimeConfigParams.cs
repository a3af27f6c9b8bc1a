/*
 * Shows the device's language, date format and temperature unit in three editors and reports the
 * user's changes to its view model. Each property reads the editor's EditValue back as an integer
 * enum value and writes the enum in as a Double. While a setter writes, the Updating flag is
 * raised so that any change event caused by the model's own update is not passed back to the
 * model. Changes are also dropped while no view model is attached.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using System.ComponentModel;

namespace MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79
{
    public partial class ucEdeMIRAVEL7OneTimeConfigParams
            : XtraUserControl, IViEde79OneTimeConfig
    {
        /// <summary>
        /// True only while a property setter is assigning an editor value. The change handlers use
        /// it to tell updates made by the code from edits made by the user.
        /// </summary>
        private Boolean Updating = false;

        public ucEdeMIRAVEL7OneTimeConfigParams()
        {
            InitializeComponent();


        }

        public IVmEde79OneTimeConfig ViewModel
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the control itself, so callers can marshal calls onto its UI thread through
        /// ISynchronizeInvoke.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        public EEde79Language Language
        {
            get
            {
                // Convert.ToInt32 accepts the Double stored by the setter, so an EditValue of 2.0
                // becomes enum value 2. A null EditValue converts to 0.
                return (EEde79Language)Convert.ToInt32(LanguagesImageComboBoxEdit.EditValue);
            }
            set
            {
                Updating = true;
                LanguagesImageComboBoxEdit.EditValue = (Double)value;
                Updating = false;
            }
        }

        public EEde79DateFormat DateFormat
        {
            get
            {
                return (EEde79DateFormat)Convert.ToInt32(DateFormatRadioGroup.EditValue);
            }
            set
            {
                Updating = true;
                DateFormatRadioGroup.EditValue = (Double)value;
                Updating = false;
            }
        }

        public EEde79TempUnit TempUnit
        {
            get
            {
                return (EEde79TempUnit)Convert.ToInt32(TempUnitRadioGroup.EditValue);
            }
            set
            {
                Updating = true;
                TempUnitRadioGroup.EditValue = (Double)value;
                Updating = false;
            }
        }

        /// <summary>
        /// Re-reads the current choice through the DateFormat getter and reports it only when the
        /// user made the change and a view model is attached. The other two handlers follow the
        /// same pattern.
        /// </summary>
        private void DateFormatRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (Updating == false && ViewModel != null)
            {
                ViewModel.OnDateFormatChanged(DateFormat);
            }
        }

        private void TempUnitRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (Updating == false && ViewModel != null)
            {
                ViewModel.OnTempUnitChanged(TempUnit);
            }
        }

        private void LanguagesImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (Updating == false && ViewModel != null)
            {
                ViewModel.OnLanguageChanged(Language);
            }
        }
    }
}
