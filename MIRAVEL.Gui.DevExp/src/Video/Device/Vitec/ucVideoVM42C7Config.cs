/*
 * Lets the user configure a video device with two selectable inputs, V1 and V2. When the view
 * model is assigned, the setter links the embedded input/norm editor and the view model to each
 * other, but only if the view model implements IVmVideoVitecConfig. The property-dialog button
 * passes its click to that same view model. The page and header members return fixed values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.DevExp.Video.Device.Vitec {
    public partial class ucVideoVM42C7Config : XtraUserControl, IViVideoVM42C7Config {
        /// <summary>
        /// Non-null only after ViewModel is set to an IVmVideoVitecConfig; while null, the button
        /// click does nothing.
        /// </summary>
        private IVmVideoVitecConfig m_ViewModelVM42C7;
        private IVmVideoDetailDialog m_ViewModel;

        public ucVideoVM42C7Config() {
            InitializeComponent();

            // Runs after InitializeComponent, which creates the embedded editor these calls act
            // on.
            ucVideoInputNormConfig1.EnableVideoInput(EVideoInput.V1);
            ucVideoInputNormConfig1.EnableVideoInput(EVideoInput.V2);
        }

        public IViVideoInputNormConfig ViewVideoInputNorm {
            // Always null; the embedded editor reaches the view model only through the ViewModel
            // setter.
            get { return null; }
        }

        public IVmVideoDetailDialog ViewModel {
            get { return m_ViewModel; }

            set {
                m_ViewModel = value;

                // For any other view model type the cast gives null, and the editor keeps whatever
                // view model it had before.
                m_ViewModelVM42C7 = value as IVmVideoVitecConfig;
                if (m_ViewModelVM42C7 != null) {
                    // Links both ways: the editor gets the view model, and the view model gets the
                    // editor as its input/norm view.
                    ucVideoInputNormConfig1.ViewModel = m_ViewModelVM42C7;
                    m_ViewModelVM42C7.ViewVideoInputNormConfig = ucVideoInputNormConfig1;
                }
            }
        }

        #region IScrollablePage Members

        public bool CanLeave {
            get { return true; }
        }

        public bool CanClose {
            get { return false; }
        }

        public bool CanEnter {
            get { return false; }
        }

        public bool StartShowing() {
            return true;
        }

        public bool StartHiding() {
            return true;
        }

        public bool Closing() {
            return true;
        }

        public void FinishedShowing() {
        }

        public void FinishedHiding() {
        }

        #endregion

        #region IScrollablePageHeaderInfo Members

        public String HeaderText {
            get { return resMessageText.HardwareDetailConfigHeadText; }
        }

        public Image HeaderImage {
            get { return resPicturesVideo.LiveivideoConfig; }
        }

        public Boolean DisableHeader {
            get { return false; }
        }

        public String CloseTooltip {
            get { return ""; }
        }

        public Image EnterImage {
            get { return null; }
        }

        public String EnterTooltip {
            get { return ""; }
        }

        public Boolean PreserveHeader {
            get { return true; }
        }

        #endregion

        private void buttonCallPropertyDialog_Click(object sender, EventArgs e) {
            // Guards clicks made before a matching view model is assigned.
            if (m_ViewModelVM42C7 != null) {
                m_ViewModelVM42C7.OnClickCallPropertyDialog();
            }
        }
    }
}
