/*
 * Builds a device configuration page from two child controls, one for language, date format and
 * temperature unit and one for video input and norm, and hands a single view model to all three
 * through the ViewModel setter. Each child receives the same object cast to its own view-model
 * interface. The host reads fixed navigation and header answers from the page, and the two reset
 * buttons pass clicks on to the view model. ViewModel must be set before StartHiding runs, because
 * StartHiding calls into it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Video;

using MIRAVEL.Gui.DevExp.Video;
using MIRAVEL.Hardware.Interface.Video;

using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using DevExpress.XtraEditors.Controls;

namespace MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79
{
    public partial class ucEdeMIRAVEL7Config
            : XtraUserControl, 
            IViEdeMIRAVEL79Config
    {
        /// <summary>
        /// Null until a view model that also implements IVmEdeMIRAVEL79Config is assigned; the
        /// reset button handler dereferences it without a check.
        /// </summary>
        private IVmEdeMIRAVEL79Config m_ViewModelMIRAVEL79;

        private IVmEdeDetailDialog m_ViewModel;

        /// <summary>
        /// Only inputs M0 and M1 are enabled on the video control, and the designer preselects M0.
        /// </summary>
        public ucEdeMIRAVEL7Config()
        {
            InitializeComponent();

            ucEde79VideoInputNormConfig.EnableVideoInput(EVideoInput.M0);
            ucEde79VideoInputNormConfig.EnableVideoInput(EVideoInput.M1);

        }

        public IVmEdeDetailDialog ViewModel 
        {
            get
            {
                return m_ViewModel;
            }

            // Each cast uses "as", so a view model that lacks one of the interfaces leaves that
            // child with a null view model instead of throwing. The one-time child then ignores
            // edits, because its handlers check for null.
            set
            {
                m_ViewModel = value;
                m_ViewModelMIRAVEL79 = value as IVmEdeMIRAVEL79Config;

                ucEde79VideoInputNormConfig.ViewModel = value as IVmVideoInputNormConfig;
                ucEdeMIRAVEL7OneTimeConfigParams1.ViewModel = value as IVmEde79OneTimeConfig;
            }
        }

        /// <summary>
        /// These are fixed answers: the page can always be left, but it offers no close or enter
        /// action, which is also why CloseTooltip, EnterImage and EnterTooltip return empty values.
        /// </summary>
        public bool CanLeave
        {
            get
            {
                return true;
            }
        }

        public bool CanClose
        {
            get
            {
                return false;
            }
        }

        public bool CanEnter
        {
            get
            {
                return false;
            }
        }

        public bool StartShowing()
        {
            return true;
        }

        /// <summary>
        /// Requires ViewModel to have been assigned, because m_ViewModel is used without a null
        /// check.
        /// </summary>
        public bool StartHiding()
        {
            m_ViewModel.UnsubscribeEvents();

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

        public string HeaderText
        {
            get
            {
                return resMessageText.EDEHardwareDetailConfigHeadText;
            }
        }

        public Image HeaderImage
        {
            get
            {
                return resEdeConfigImages.Config;
            }
        }

        public bool DisableHeader
        {
            get
            {
                return false;
            }
        }

        public bool PreserveHeader
        {
            get
            {
                return false;
            }
        }

        public string CloseTooltip
        {
            get
            {
                return "";
            }
        }

        public Image EnterImage
        {
            get
            {
                return null;
            }
        }

        public string EnterTooltip
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// The setter is empty, so assigning this property has no effect and the getter always
        /// returns the designer-created child control. ViewOneTime below works the same way.
        /// </summary>
        public IViVideoInputNormConfig ViewVideoInputNorm
        {
            get
            {
                return ucEde79VideoInputNormConfig;
            }
            set
            {
            }
        }

        public IViEde79OneTimeConfig ViewOneTime
        {
            get
            {
                return ucEdeMIRAVEL7OneTimeConfigParams1;
            }
            set
            {

            }
        }

        /// <summary>
        /// Centres the two reset buttons as a pair with a 20-pixel gap. For example, with a width
        /// of 400 and buttons 100 and 120 wide, sum is 240, the first button's Left is 80, and the
        /// second starts at 200, which leaves 80 pixels free on each side.
        /// </summary>
        private void ucEdeMIRAVEL7Config_Resize(object sender, EventArgs e)
        {
            int distance = 20;
            int sum = ResetSimpleButton.Width + ResetFactorySettingsButton.Width + distance;
            ResetSimpleButton.Left = (this.Width - sum) / 2;
            ResetFactorySettingsButton.Left = this.ResetSimpleButton.Right + distance;
        }

        private void ResetSimpleButton_Click(object sender, EventArgs e)
        {
            m_ViewModelMIRAVEL79.OnReset();
        }

        /// <summary>
        /// Factory reset is optional: it runs only when the device view model also implements
        /// IVmEdeFactorySettings, and otherwise the click does nothing.
        /// </summary>
        private void ResetFactorySettingsButton_Clicked(object sender, EventArgs e)
        {
            var model = m_ViewModelMIRAVEL79 as IVmEdeFactorySettings;
            if (model != null)
            {
                model.OnResetFactorySettings();
            }
        }
    }
}
