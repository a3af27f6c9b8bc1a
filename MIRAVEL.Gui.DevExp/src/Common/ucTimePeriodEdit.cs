/*
 * Shows an AM/PM marker on a button. Each click switches the text, and CurrentValue reads or
 * writes the button text unchecked.
 */
using System;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Common
{
    public partial class ucTimePeriodEdit : XtraUserControl
    {
        public ucTimePeriodEdit()
        {
            InitializeComponent();
        }

        public string CurrentValue
        {
            get { return btnTimePeriod.Text; }
            set { btnTimePeriod.Text = value; }
        }

        #region Ereignisbehandlung

        private void OnBtnTimePeriodClick(object sender, EventArgs e)
        {
            // Exact, case-sensitive match; any other text, such as "pm" or empty, becomes "AM".
            if (btnTimePeriod.Text.Equals("AM"))
                btnTimePeriod.Text = "PM";
            else btnTimePeriod.Text = "AM";
        }

        #endregion
    }
}
