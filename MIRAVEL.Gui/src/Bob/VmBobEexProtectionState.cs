/*
 * Shows an Ex protection icon and its state for the current device. RefreshView and the system
 * data change handler both set icon visibility from the device's EexStatus and set the state from
 * DetermineEexState, which combines the device flags with the service system data. Only
 * EexProtection and EexProtectionFired changes trigger an update, and that update is posted
 * through BeginInvoke.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobEexProtectionState : VmBobBase<IViBobEexProtectionState>, IVmBobEexProtectionState
    {
        #region VmBobBase

        protected override bool IsViewDisabledOnMissingEexProtection => false;

        protected override void AfterSetDevice(IBop aDevice)
        {
        }

        protected override void RefreshView()
        {
            IServiceSystemData tServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
            View.EexIconVisible = Device?.EexStatus == true;
            View.EexState = DetermineEexState(tServiceSystemData);
        }

        protected override void RegisterCustomEvents()
        {
            // Subscribes only when a device is set; the unsubscribe below runs either way.
            if (Device != null)
            {
                var tIServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
                tIServiceSystemData.OnSystemDataChanged += ServiceSystemData_OnSystemDataChanged;
            }
        }

        protected override void UnregisterCustomEvents()
        {
            var tIServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
            tIServiceSystemData.OnSystemDataChanged -= ServiceSystemData_OnSystemDataChanged;
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModel = null;
                View = null;
            }
        }
        #endregion

        #region Events

        private void ServiceSystemData_OnSystemDataChanged(object aSender, ESystemData aDataType)
        {
            // Other system data changes are ignored.
            if (aDataType == ESystemData.EexProtection || aDataType == ESystemData.EexProtectionFired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    IServiceSystemData tServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
                    View.EexIconVisible = Device?.EexStatus == true;
                    View.EexState = DetermineEexState(tServiceSystemData);
                }));
            }
        }
        #endregion

        #region Helper

        /// <summary>
        /// Without EexStatus the result is enable. With it, fired takes precedence; otherwise the
        /// result is active when the service system data has EexProtection set, else enable.
        /// Example: EexStatus true, fired false, EexProtection true gives active.
        /// </summary>
        private EEexState DetermineEexState(IServiceSystemData aServiceSystemData)
        {
            EEexState tEexState = EEexState.enable;
            if (Device?.EexStatus == true)
            {
                tEexState = Device.EexProtectionFired ? EEexState.fired : (aServiceSystemData.EexProtection ? EEexState.active : EEexState.enable);
            }
            return tEexState;
        }
        #endregion
    }
}
