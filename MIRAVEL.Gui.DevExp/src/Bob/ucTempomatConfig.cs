using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public partial class ucTempomatConfig : HandledViewBase, IViConfigTempomat
    {
        /// <summary>
        /// Backing field for IsTempomatActive.
        /// </summary>
        private bool m_IsTempomatActive;
        public ucTempomatConfig()
        {
            InitializeComponent();
        }

        #region IViConfigTempomat Members

        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        public IVmConfigTempomat ViewModelConfigTempomat { get; set; }
        public bool TempomatAutoOff { private get; set; }

        public double TempomatAutoOffDistance { private get; set; }

        public string TempomatAutoOffDisplayUnit { private get; set; }

        public bool TempomatLisyAvailable { private get; set; }
        public bool TempomatLisyAutoOff { private get; set; }

        public double TempomatLisyAutoOffDistance { private get; set; }

        public bool IsLisyTempomat { private get; set; }

        public int TempomatValue { private get; set; }

        public bool IsTempomatActive
        {
            get { return m_IsTempomatActive; }
            set
            {
                // Every assignment redraws the icon and sets the buttons, so the first assignment
                // and a changed TempomatState are shown as well.
                m_IsTempomatActive = value;

                // The image reads IsTempomatActive, so the field must already hold the new
                // value here.
                this.UpdateTempomatImage();
                this.SetTempomatFasterSlowerButtonsVisibility(value);
            }
        }

        public ETempomatState TempomatState { private get; set; }

        /// <summary>
        /// Icon depends on both TempomatState and IsTempomatActive; a change to TempomatState alone
        /// does not redraw it until IsTempomatActive is next assigned.
        /// </summary>
        private void UpdateTempomatImage()
        {
            if (this.TempomatState == ETempomatState.ConstantSpeedWithLocalSpeedLimit)
            {
                cameraButtonWithTextTempomat.ButtonImage = this.IsTempomatActive
                    ? resEdeConfigImages.TraktorDriveInfoTempomatOnAutoOff
                    : resEdeConfigImages.TempomatAutoOff;
            }
            else
            {
                cameraButtonWithTextTempomat.ButtonImage = this.IsTempomatActive
                    ? resEdeConfigImages.TraktorDriveInfoTempomatOn
                    : resEdeConfigImages.TraktorDriveInfoTempomat;
            }
        }

        /// <summary>
        /// Faster and slower are shown together or hidden together; the designer leaves both
        /// visible until the first assignment of the active state.
        /// </summary>
        public void SetTempomatFasterSlowerButtonsVisibility(bool aValue)
        {
            this.simpleButtonTempomatSlower.Visible = aValue;
            this.simpleButtonTempomatFaster.Visible = aValue;
        }

        #endregion

        #region Private Event Handling methods

        private void simpleButtonTempomatFaster_Click(object aSender, EventArgs aEventArgs)
        {
            // The view model may not be assigned yet; a tap before then is ignored.
            if (this.ViewModelConfigTempomat != null)
            {
                this.ViewModelConfigTempomat.IncreaseTempomatVelocity();
            }
        }

        private void simpleButtonTempomatSlower_Click(object aSender, EventArgs aEventArgs)
        {
            if (this.ViewModelConfigTempomat != null)
            {
                this.ViewModelConfigTempomat.DecreaseTempomatVelocity();
            }
        }

        /// <summary>
        /// Fired by the icon button's finger-down or mouse click, which toggles the cruise control
        /// through the view model.
        /// </summary>
        private void cameraDropDownButtonTempomat_ButtonClick(object aSender, EventArgs aEventArgs)
        {
            if (this.ViewModelConfigTempomat != null)
            {
                this.ViewModelConfigTempomat.ToggleTempomat();
            }
        }

        #endregion
    }
}
