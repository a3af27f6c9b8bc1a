/*
 * Shows the external winch control panel of a BP100-type device and lets the user ask for internal
 * control back. The panel is visible only while the device is active and its winch manager offers
 * external control. The button is visible only while the winch is externally controlled. When the
 * winch switches to external control and no joystick master is set, the joystick master mode
 * becomes Gantry before the base handling and a queued refresh.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobExternalWinchControl : VmBobBase<IViBobExternalWinchControl>, IVmBobExternalWinchControl
    {
        #region IVmBobExternalWinchControl

        protected override bool IsViewDisabledOnMissingEexProtection => false;

        protected override void AfterSetDevice(IBop aDevice)
        {
        }

        protected override void RefreshView()
        {
            var tVisible = Device != null && Device.Active;
            var tBP100 = Device as IBp100;
            var tWinchManager = tBP100?.WinchManager;
            var tIsExternalControlAvailable = tWinchManager != null && tWinchManager.IsExternalControlAvailable;
            // Both conditions are needed; a device that is not a BP100 has no winch manager and
            // hides the panel.
            View.PanelVisible = tVisible && tIsExternalControlAvailable;
            // Uses the base class's IsExternallyControlled flag, which the base handler updates
            // before the queued refresh runs.
            View.IsButtonVisible = IsExternallyControlled;
        }

        /// <summary>
        /// False when the device is not a BP100 or has no winch manager.
        /// </summary>
        public bool IsExternalControlAvailable
        {
            get
            {
                var tBP100 = Device as IBp100;
                var tWinchManager = tBP100?.WinchManager;
                if (tWinchManager == null)
                    return false;
                return tWinchManager.IsExternalControlAvailable;
            }
        }

        protected override void RegisterCustomEvents()
        {
        }

        protected override void UnregisterCustomEvents()
        {
        }

        public void OnRequestInternalControlButtonClicked()
        {
            var tBP100 = Device as IBp100;
            var tWinchManager = tBP100?.WinchManager;
            // The request is sent only when a winch manager exists and the device status is OK;
            // otherwise the click is ignored.
            if (tWinchManager != null && Device != null && Device.DeviceStatus == EDeviceStatus.OK)
            {
                tWinchManager.RequestInternalWinchControl();
            }
        }

        /// <summary>
        /// Under external control the view stays enabled; under internal control it is disabled.
        /// </summary>
        protected override bool IsViewDisabledWhenExternallyControlled => false;

        protected override bool IsViewDisabledWhenInternallyControlled => true;

        protected override void WinchData_OnWinchExternallyControlledChanged(bool aIsWinchExternallyControlled)
        {
            if (aIsWinchExternallyControlled && JoystickManager.Instance.JoystickMasterMode == EJoystickMasterMode.NoMaster)
            {
                // Only NoMaster is replaced; an existing master mode is kept.
                JoystickManager.Instance.JoystickMasterMode = EJoystickMasterMode.Gantry;
            }

            base.WinchData_OnWinchExternallyControlledChanged(aIsWinchExternallyControlled);

            //IsExternallyControlled muss zuerst aktualisiert werden
            BeginInvoke(new MethodInvoker(RefreshView));
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelBobExternalWinchControl = null;
                View = null;
            }
        }
        #endregion
    }
}
