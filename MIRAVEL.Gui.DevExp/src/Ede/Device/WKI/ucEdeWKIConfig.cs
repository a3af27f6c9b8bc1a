/*
 * Hosts the WKI one-time parameter control under a device-name label, with a reset button, and
 * answers the page and page-header members for the surrounding dialog. Setting ViewModel is the
 * one way data enters: the setter keeps the dialog view model, derives a MIRAVEL79 config view
 * model for the reset button and passes a one-time config view model down to the embedded control.
 * The reset button's click calls OnReset on that MIRAVEL79 view model. The Resize handler
 * recentres the button horizontally each time the control changes size.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Ede.Device.WKI;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Common;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Ede.Device.WKI
{
    public partial class ucEdeWKIConfig : DevExpress.XtraEditors.XtraUserControl, IViEdeWKIConfig
    {
        private IVmEdeMIRAVEL79Config m_ViewModelMIRAVEL79 = null;
        private IVmEdeDetailDialog m_ViewModel = null;
        
        #region (override IViEdeWKIConfig)
        public ucEdeWKIConfig()
            : base()
        {
            InitializeComponent();
        }
        public IVmEdeDetailDialog ViewModel
        {
            get
            {
                return this.m_ViewModel;
            }
            set
            {
                this.m_ViewModel = value;
                // The "as" cast leaves this field null when the view model does not implement
                // IVmEdeMIRAVEL79Config, and the reset button depends on it.
                this.m_ViewModelMIRAVEL79 = this.m_ViewModel as IVmEdeMIRAVEL79Config;
                // The embedded control receives null here when the view model does not implement
                // IVmEdeWKIOneTimeConfig.
                this.ucEdeWKIOneTimeConfigParams1.ViewModel = this.m_ViewModel as IVmEdeWKIOneTimeConfig;
            }
        }
        #endregion

        #region (override Page)
        /// <summary>
        /// This page can always be left but is never closable or enterable, and the three
        /// Start/Closing hooks below always return true.
        /// </summary>
        public bool CanLeave
        {
            get { return true; }
        }
        public bool CanClose
        {
            get { return false; }
        }
        public bool CanEnter
        {
            get { return false; }
        }

        public bool StartShowing()
        {
            return true;
        }
        public bool StartHiding()
        {
            return true;
        }
        public bool Closing()
        {
            return true;
        }
        public void FinishedShowing()
        {

        }
        public void FinishedHiding()
        {

        }
        #endregion
        #region (override PageHeader)
        /// <summary>
        /// Header text and image come from resources, while the close and enter tooltips are empty
        /// and no enter image is supplied.
        /// </summary>
        public string HeaderText
        {
            get { return resMessageText.EDEHardwareDetailConfigHeadText; }
        }
        public System.Drawing.Image HeaderImage
        {
            get { return resEdeConfigImages.Config; }
        }
        public bool DisableHeader
        {
            get { return false; }
        }
        public bool PreserveHeader
        {
            get { return false; }
        }

        public string CloseTooltip
        {
            get { return ""; }
        }
        public System.Drawing.Image EnterImage
        {
            get { return null; }
        }
        public string EnterTooltip
        {
            get { return ""; }
        }
        #endregion

        #region (implement IViEdeWKIConfig)
        
        /// <summary>
        /// The getter always returns the embedded control, and the setter discards any assigned
        /// value.
        /// </summary>
        public IViEdeWKIOneTimeConfig ViewOneTime
        {
            get
            {
                return this.ucEdeWKIOneTimeConfigParams1;
            }
            set
            {
            }
        }

        #endregion
        
        #region (implement form)
        private void ucEdeMIRAVEL7Config_Resize(object sender, EventArgs e)
        {
            // Integer division centres the button: width 400 with a button 80 wide gives Left =
            // 200 - 40 = 160, and width 401 gives the same 160.
            this.ResetSimpleButton.Left = (this.Width / 2) - (this.ResetSimpleButton.Width / 2);
        }

        private void ResetSimpleButton_Click(object sender, EventArgs e)
        {
            // Requires a view model that implements IVmEdeMIRAVEL79Config (see the ViewModel
            // setter).
            this.m_ViewModelMIRAVEL79.OnReset();
        }
        #endregion

        
    }
}
