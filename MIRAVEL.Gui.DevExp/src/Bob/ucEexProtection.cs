using System;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;


namespace MIRAVEL.Gui.DevExp.Bob
{
    /// <summary>
    /// represents the custom user control for the Eex CO2-extractor
    /// </summary>
    public partial class ucEexProtection : HandledViewBase, IViBobEexProtection
    {
        #region construction
        /// <summary>
        /// constructor of <see cref="ucEexProtection"/>
        /// </summary>
        public ucEexProtection()
        {
            InitializeComponent();
            
        }
        #endregion
        #region properties
        /// <summary>
        /// gets or sets the view model
        /// </summary>
        public IVmBobEexProtection ViewModel { get; set; }

        /// <summary>
        /// gets or sets the visibility of the head information panel
        /// </summary>
        public Boolean PanelVisible { get; set; }

        /// <summary>
        /// gets the object used to marshal calls onto the UI thread
        /// </summary>
        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get { return this; }}
        /// <summary>
        /// Fires when the control is closing
        /// </summary>
        public event EventHandler OnHidePopUp;

        #endregion
        #region events
        /// <summary>
        /// event handler for the <see cref="cameraButtonExProtectionSwitchOff.ButtonClick"/> event.
        /// </summary>
        /// <param name="aSender">
        /// sender of the event.
        /// </param>
        /// <param name="aEventArgs">
        /// <see cref="EventArgs"/> with the event data.
        /// </param>
        private void cameraButtonExProtectionSwitchOff_ButtonClick(Object aSender, EventArgs aEventArgs)
        {
            // The popup is hidden before the view model is told, so the action runs with the popup
            // already closed. All three button handlers keep this order. Subscribers are optional.
            if (OnHidePopUp != null)
                OnHidePopUp(this, EventArgs.Empty);

            // Without a view model the click still closes the popup but triggers no action.
            if (ViewModel != null)
            {
                ViewModel.OnClickExProtectionSwitchOff();
            }
        }

        /// <summary>
        /// event handler for the <see cref="cameraButtonExProtectionConfig.ButtonClick"/> event.
        /// </summary>
        /// <param name="aSender">
        /// sender of the event.
        /// </param>
        /// <param name="aEventArgs">
        /// <see cref="EventArgs"/> with the event data.
        /// </param>
        private void cameraButtonExProtectionConfig_ButtonClick(Object aSender, EventArgs aEventArgs)
        {
            if (OnHidePopUp != null)
                OnHidePopUp(this, EventArgs.Empty);

            if (ViewModel != null)
            {
                ViewModel.OnClickExProtectionConfig();
            }
        }

        /// <summary>
        /// event handler for the <see cref="cameraButtonConfirmExProtection.ButtonClick"/> event.
        /// </summary>
        /// <param name="aSender">
        /// sender of the event.
        /// </param>
        /// <param name="aEventArgs">
        /// <see cref="EventArgs"/> with the event data.
        /// </param>
        private void cameraButtonConfirmExProtection_ButtonClick(Object aSender, EventArgs aEventArgs)
        {
            if (OnHidePopUp != null)
                OnHidePopUp(this, EventArgs.Empty);

            if (ViewModel != null)
            {
                ViewModel.OnClickSendExConfirm();
            }
        }

        #endregion
        #region IBob methods

        /// <summary>
        /// begins the update of the view
        /// </summary>
        public void BeginUpdate()
        {
        }

        /// <summary>
        /// ends the update of the view
        /// </summary>
        public void EndUpdate()
        {
        }

        /// <summary>
        /// sets the visibility of the eex icon
        /// </summary>
        public Boolean EexIconVisible
        {
            // The getter is private, so these values can be set through the interface but not read
            // back from outside.
            private get;
            set;
        }

        /// <summary>
        /// sets the value dor the Eex-icon
        /// </summary>
        public EEexState EexState
        {
            private get;
            set;
        }
        #endregion

        #region IViBobEexProtection
        /// <summary>
        /// Forwards to Control.Enabled; disabling this control also disables the three buttons it
        /// contains.
        /// </summary>
        bool IViDeviceBase.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }        
        #endregion
        #region IViHandledView

        /// <summary>
        /// Lets callers check for a window handle before marshalling through SynchronizingObject,
        /// since Control.Invoke fails without one.
        /// </summary>
        bool IHandledView.IsHandleCreated
        {
            get
            {
                return base.IsHandleCreated;
            }
        }

        #endregion
    }
}
