/*
 * Binds one view to one serial hardware device for a view model: setting View or Device rewires
 * event hooks and pushes the device's status into the view's enabled and panel-visible flags.
 * Subclasses supply the device event wiring and the actual redraw through the abstract hooks,
 * which the Device setter calls in the order unregister, store, AfterSetDevice, register. View
 * updates are handed to BeginInvoke as MethodInvoker delegates, and a full refresh runs again
 * whenever the view reports that its control handle was created. A units-system change from the
 * application event manager reaches the overridable AfterUnitSystemChanged hook the same way.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Service.Interface.ApplicationEvents;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// Basisklasse für VMs, die Hardware-Devices bedienen
    /// </summary>
    /// <typeparam name="TView">Interface-Typ der View</typeparam>
    /// <typeparam name="TDevice">Interface-Typ des Devices</typeparam>
    public abstract partial class VmDeviceBase<TView, TDevice> : IVmDeviceBase
        where TView : IViDeviceBase
        where TDevice : IRS232Base
    {
        private TView m_View;               // Die zugehörige View   

        private TDevice m_Device;           // Zugehöriges Ausgabegerät

        protected abstract void RegisterEvents();           // Register for events

        protected abstract void AfterSetDevice(TDevice aDevice);

        protected abstract void UnregisterEvents();         // Unregister from the old Device

        protected abstract void RefreshView();              // Update the View


        /// <summary>
        /// Subscribes at construction, so every instance listens for SYSTEM_UNITS_CHANGED from the
        /// container's ApplicationEventManager before View or Device is set.
        /// </summary>
        protected VmDeviceBase()
        {
            IServiceLocator container = ContainerProvider.Container;
            IApplicationEventManager aem = container.GetInstance<IApplicationEventManager>("ApplicationEventManager");
            aem.RegisterSubscriber(OnUnitSystemChanched, 
                EIBAKApplicationEvent.SYSTEM_UNITS_CHANGED);
        }

        private void OnUnitSystemChanched(
            object aSender,
            ApplicationEventArgs aEventArgs)
        {
            // Events whose value is not an EUnitSystem are ignored; only then is
            // AfterUnitSystemChanged handed to BeginInvoke.
            if (aEventArgs.EventValue is EUnitSystem eUnitSystem)
            {
                BeginInvoke(new MethodInvoker(AfterUnitSystemChanged));
            }
        }

        protected virtual void AfterUnitSystemChanged()
        {
        }

        #region properties

        /// <summary>
            /// Die zugehörige View
            /// </summary>
        public TView View
        {
            get { return m_View; }
            set
            {
                // The handler is removed from the old view before the field is replaced, so a view
                // that has been swapped out no longer triggers refreshes of this instance.
                if (m_View is not null)
                {
                    m_View.OnControlHandleCreated -= M_View_OnControlHandleCreated;
                }
                m_View = value;
                if (m_View is not null)
                {
                    m_View.OnControlHandleCreated += M_View_OnControlHandleCreated;
                }
                // Order matters: the subclass sees the new view first, then the flags are pushed
                // and a full refresh is requested. The flags are only pushed if a device is
                // already set.
                AfterSetView();
                SetViewEnabledAndVisible();
                UpdateView();
            }
        }

        protected virtual void AfterSetView()
        {
        }

        /// <summary>
        /// Zugehöriges Elektronik-Gerät
        /// </summary>
        public TDevice Device
        {
            get { return m_Device; }
            set
            {
                // Assigning a device whose DeviceName matches the current one is a no-op even for
                // a different instance; e.g. current "A" and new "A" leaves events and view
                // untouched. Assigning null always goes through.
                if (IsDeviceNotNullAndNamesEqual(value)) { return; }

                // Runs while m_Device still holds the old device, so subclasses can unhook from
                // it; RegisterEvents then runs against the new one.
                UnregisterEvents();         // Unregister from the old Device

                m_Device = value;
                AfterSetDevice(value);

                RegisterEvents();           // Register for events
                SetViewEnabledAndVisible();
            }
        }

        private bool IsDeviceNotNullAndNamesEqual(TDevice aDevice)
        {
            // With no current device the names compare equal only if the new device's name is null
            // as well.
            return aDevice is not null
                && m_Device?.DeviceName == aDevice?.DeviceName;
        }

        private void SetViewEnabledAndVisible()
        {
            // Enabled follows DeviceStatus == OK and PanelVisible follows Device.Active; each
            // setter hands its own update to BeginInvoke.
            if (m_View is not null && Device is not null)
            {
                Enabled = Device.DeviceStatus == EDeviceStatus.OK;
                PanelVisible = Device.Active;
            }
        }

        protected virtual void RefreshEnabledState()
        {
            if (View is not null)
            {
                // Unlike SetViewEnabledAndVisible, this also disables the view when no device is
                // set.
                View.Enabled = Device is not null
                    && Device.DeviceStatus == EDeviceStatus.OK;
            }
        }

        public void UpdateView()
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                if (View is not null)
                {
                    // RefreshView and RefreshEnabledState run between BeginUpdate and EndUpdate;
                    // View is read again before EndUpdate.
                    View.BeginUpdate();

                    RefreshView();
                    RefreshEnabledState();

                    View?.EndUpdate();
                }
            }));
        }

        /// <summary>
        /// Write-only; the value is captured and applied inside the delegate given to BeginInvoke,
        /// and dropped if View is null by the time it runs.
        /// </summary>
        public bool Enabled
        {
            set
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (View is not null)
                    {
                        View.Enabled = value;
                    }
                }));
            }
        }

        public bool PanelVisible
        {
            set
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (View is not null)
                    {
                        View.PanelVisible = value;
                    }
                }));
            }
        }

        #endregion


        #region event methods

        protected virtual void M_View_OnControlHandleCreated(object aSender, EventArgs aEventArgs)
        {
            UpdateView();
        }

        #endregion
    }
}
