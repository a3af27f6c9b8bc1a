/*
 * Shows the hydrostatic setting as one check box. User clicks are forwarded to the view model,
 * while values set through UseHydrostatic update the box without being sent back.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    public partial class ucHydrostaticConfig : XtraUserControl, IViHydrostaticConfig
    {
        private bool m_Updating;

        public ucHydrostaticConfig()
        {
            InitializeComponent();
        }

        public IVmHydrostaticConfig ViewModel { get; set; }

        public bool UseHydrostatic
        {
            get
            {
                return checkEditUseHydrostatic.Checked;
            }
            set
            {
                // The flag makes CheckedChanged ignore this programmatic change, so the view model
                // is not told about a value it supplied.
                m_Updating = true;
                checkEditUseHydrostatic.Checked = value;
                m_Updating = false;
            }
        }

        private void checkEditUseHydrostatic_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_Updating)
            {
                if (ViewModel != null) ViewModel.OnUseHydrostaticChanged(checkEditUseHydrostatic.Checked);
            }
        }
    }
}
