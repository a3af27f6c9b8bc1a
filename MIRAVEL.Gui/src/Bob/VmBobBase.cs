/*
 * Base view model that ties an IBop device to a view and keeps the view's Enabled state in step
 * with the device. RegisterEvents hooks emergency-stop, hardware-info, winch-control and
 * system-data events, each of which leads to UpdateView or RefreshEnabledState, and
 * UnregisterEvents detaches the same handlers. RefreshEnabledState combines device readiness with
 * several virtual IsViewDisabled... flags, so a subclass picks which conditions disable its view
 * by overriding those flags. Subclasses also supply their own event hooks and view teardown
 * through the abstract members.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;
using System;
using System.Windows.Forms;


namespace MIRAVEL.Gui.Bob
{
    public abstract class VmBobBase<TView> : VmDeviceBase<TView, IBop>, IVmBobBase where TView : IViDeviceBase
    {
        protected abstract void RegisterCustomEvents();
        protected abstract void UnregisterCustomEvents();
        protected abstract void DeinitializeView();

        /// <summary>
        /// Device-bound handlers are attached only when a device is set, but RegisterCustomEvents
        /// runs in every case, so subclass hooks may be called with a null Device.
        /// </summary>
        protected override void RegisterEvents()
        {
            if (Device != null)
            {
                RegisterIsWinchExternallyControlledChanged();
                Device.OnEmergencyStop += OnEmergencyStop;
                Device.OnHardwareInfoReady += OnHardwareInfoReady;

                // The system-data service is resolved by name, and the handler is attached only
                // when that lookup returns an instance.
                IServiceSystemData systemData =
                    ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
                if (systemData != null)
                {
                    systemData.OnSystemDataChanged += ServiceSystemData_OnSystemDataChanged;
                }
            }

            RegisterCustomEvents();
        }

        protected override void UnregisterEvents()
        {
            if (Device != null)
            {
                Device.OnEmergencyStop -= OnEmergencyStop;
                Device.OnHardwareInfoReady -= OnHardwareInfoReady;

                ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData")
                                 .OnSystemDataChanged -= ServiceSystemData_OnSystemDataChanged;
            }

            // Although it sits outside the device check, this does nothing when there is no
            // device, because a null Device yields no winch manager.
            UnregisterIsWinchExternallyControlledChanged();
            UnregisterCustomEvents();
        }

        protected virtual void OnHardwareInfoReady(object aSender, EventArgs aEventArgs)
        {
            UpdateView();
        }

        protected virtual bool IsViewDisabledOnEmergencyStop
        {
            get { return true; }
        }

        /// <summary>
        /// Emergency-stop events queue the refresh through BeginInvoke rather than touching the
        /// view inside the event handler; views that opt out through IsViewDisabledOnEmergencyStop
        /// get no refresh here.
        /// </summary>
        private void OnEmergencyStop(object aSender, EventArgs aEventArgs)
        {
            if (IsViewDisabledOnEmergencyStop)
            {
                BeginInvoke(new MethodInvoker(RefreshEnabledState));
            }
        }

        protected override void RefreshEnabledState()
        {
            // Device is dereferenced below only after this check succeeds, because the && chain
            // stops at the first false term; with no device, or a device that is not Ready, the
            // view is disabled.
            var bidrectionalCommunicationReady = Device != null && Device.DeviceStatus == EDeviceStatus.Ready;
            // Smart info panel views are skipped, so their Enabled state is never changed here.
            if (View != null && !(View is IViEdeSmartInfoPanel))
            {
                // With the default flags, the view is enabled only when the device is Ready, no
                // emergency stop is active, the winch is not externally controlled and
                // IsEexProtectionAvailableButNotGiven is false; internal control disables nothing
                // unless a subclass overrides that flag.
                View.Enabled = bidrectionalCommunicationReady
                               && !(Device.EmergencyStop && IsViewDisabledOnEmergencyStop)
                               && !(IsExternallyControlled && IsViewDisabledWhenExternallyControlled)
                               && !(!IsExternallyControlled && IsViewDisabledWhenInternallyControlled)
                               && !(IsEexProtectionAvailableButNotGiven && IsViewDisabledOnMissingEexProtection);
            }
        }

        private void RegisterIsWinchExternallyControlledChanged()
        {
            // Only IBp100 devices expose a winch manager; for any other device, or none, no
            // handler is attached.
            IWinchManager winchManager = (Device as IBp100)?.WinchManager;
            if (winchManager != null)
            {
                winchManager.OnWinchExternallyControlledChanged += WinchData_OnWinchExternallyControlledChanged;
            }
        }

        private void UnregisterIsWinchExternallyControlledChanged()
        {
            IWinchManager winchManager = (Device as IBp100)?.WinchManager;
            if (winchManager != null)
            {
                winchManager.OnWinchExternallyControlledChanged -= WinchData_OnWinchExternallyControlledChanged;
            }
        }

        protected virtual void WinchData_OnWinchExternallyControlledChanged(bool aIsWinchExternallyControlled)
        {
            BeginInvoke(new MethodInvoker(RefreshEnabledState));
        }

        protected virtual bool IsViewDisabledWhenExternallyControlled
        {
            get { return true; }
        }

        protected virtual bool IsViewDisabledWhenInternallyControlled
        {
            get { return false; }
        }

        protected virtual bool IsViewDisabledOnMissingEexProtection
        {
            get { return true; }
        }

        protected bool IsExternallyControlled
        {
            // True only when the device is an IBp100 whose winch manager reports external control;
            // any missing link in the chain gives false.
            get { return (Device as IBp100)?.WinchManager?.IsWinchExternallyControlled == true; }
        }

        public virtual void Deinitialize()
        {
            Device = null;
            DeinitializeView();
        }

        public virtual void AfterFirstStart()
        {
        }

        protected bool IsExtensionKit
        {
            get
            {
                // True only for a BP2Base device that implements IExtentionKit, is in extension
                // mode and reports HdWinch_Gen2 as its extension device.
                IExtentionKit extentionKit = (Device as IBP2Base)?.GetImplemented<IExtentionKit>();
                return extentionKit != null && extentionKit.ExtentionModus &&
                       extentionKit.ExtensionDevice == EExtensionKitDevice.HdWinch_Gen2;
            }
        }

        private void ServiceSystemData_OnSystemDataChanged(object aSender, ESystemData aDataType)
        {
            // Only these two data types feed the EEx term of the enabled state, so other
            // system-data changes trigger no refresh.
            if (aDataType == ESystemData.IsEexProtectionAvailable ||
                aDataType == ESystemData.EexProtection)
            {
                BeginInvoke(new MethodInvoker(RefreshEnabledState));
            }
        }

        private bool IsEexProtectionAvailableButNotGiven
        {
            get
            {
                // Traced: EexStatus false gives false at once; EexStatus true with the service's
                // EexProtection true and EexProtectionFired false gives false; EexStatus true with
                // EexProtection false, or with the protection fired, gives true, which disables
                // the view under the default flag.
                bool eexGiven = Device.EexStatus;
                if (eexGiven)
                {
                    eexGiven = !ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData")
                                                 .EexProtection || Device.EexProtectionFired;
                }

                return eexGiven;
            }
        }
    }
}
