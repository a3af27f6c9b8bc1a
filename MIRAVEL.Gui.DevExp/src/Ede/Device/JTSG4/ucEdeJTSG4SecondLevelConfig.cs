/*
 * Turns clicks on the control's buttons and changes to its accuracy-distance radio group into
 * calls on a view model, which the owner assigns through ViewModel. Every handler uses a
 * null-conditional call, so nothing happens while no view model is set. AccuracyDistance converts
 * between the enum and the radio group's numeric edit value. SynchronizingObject returns the
 * control itself, so callers can marshal work onto its UI thread.
 */
using System;
using System.ComponentModel;

using DevExpress.XtraEditors;

using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.JTSG4;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Gui.DevExp.Ede.Device.JTSG4
{
    /// <summary>
    /// Zweite Konfigurationsebene für EDE JT-SG4
    /// </summary>
    public partial class ucEdeJTSG4SecondLevelConfig : XtraUserControl, IViEdeJTSG4SecondLevelConfig
    {
        /// <summary>
        /// Das ViewModel dieses Dialogs
        /// </summary>
        IVmEdeJTSG4SecondLevelConfig m_ViewModel;


        /// <summary>
        /// Konstruktor
        /// </summary>
        public ucEdeJTSG4SecondLevelConfig()
        {
            InitializeComponent();
        }
        #region IViEdeConfigSecondLevelDialog Members

        public ISynchronizeInvoke SynchronizingObject => this;

        /// <summary>
        /// Another way of... (View, ViewModel), which allows you to
        /// distribution of the specific ViewModel-Interface to the view
        /// </summary>
        public IVmEdeConfigSecondLevelDialog ViewModel
        {
            get => m_ViewModel;
            // The 'as' cast stores null for a view model of any other type, which silently turns
            // every handler into a no-op.
            set => m_ViewModel = value as IVmEdeJTSG4SecondLevelConfig;
        }

        #endregion

        #region Events
        /// <summary>
        /// Raised when the ’ConfigSystemData‘ button is clicked
        /// </summary>
        void ConfigSystemDataSimpleButton_Click(object aSender, EventArgs aEventArgs)
        {
            m_ViewModel?.OnClickConfigSystemData();
        }

        void SimpleButtonClearOverlay_Click(object sender, EventArgs e)
        {
            m_ViewModel?.OnClickClearOverlay();
        }

        void SimpleButtonDistanceToZero_Click(object sender, EventArgs e)
        {
            m_ViewModel?.OnClickDistanceToZero();
        }

        void SimpleButtonSatDistanceToZero_Click(object sender, EventArgs e)
        {
            m_ViewModel?.OnClickLisyDistanceToZero();
        }
        #endregion

        public EAccuracyDistance AccuracyDistance
        {
            // Convert.ToInt32 returns 0 for a null EditValue, so with no selection the getter
            // yields the enum member with value 0.
            get => (EAccuracyDistance)(Convert.ToInt32(AccuracyDistanceRadioGroup.EditValue));
            // Goes through int to double, so an enum member with value 1 is stored as 1.0.
            set => AccuracyDistanceRadioGroup.EditValue = (double)(int)value;
        }

        void AccuracyDistanceRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            // This also runs when the AccuracyDistance setter changes EditValue, so the view model
            // is notified of programmatic changes as well.
            m_ViewModel?.OnClickAccuracyDistance(AccuracyDistance);
        }

        void FontColorBlackButton_Click(object sender, EventArgs e)
        {
            m_ViewModel?.OnClickFontColorBlack();
        }

        void FontColorWhiteButton_Click(object sender, EventArgs e)
        {
            m_ViewModel?.OnClickFontColorWhite();
        }
    }
}
