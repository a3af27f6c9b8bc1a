/*
 * Tracks the currently selected machine of a hardware-devices facade taken from the container and
 * forwards its status and port-name changes to the derived view model. Initialize resolves the
 * facade by name, makes its Machine current and listens for the facade switching devices; the
 * Machine setter detaches from the previous machine before attaching to the new one and then calls
 * MachineChanged. The event handlers re-post themselves through SynchronizingObject when called
 * off its thread, so derived overrides run on the view's thread whenever a synchronizing object is
 * available.
 */
using System;

using System.ComponentModel;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Common
{
    public abstract class VmHardwareDevicesConfigBase : Interface.Common.IVmHardwareDevicesConfigBase
    {
        #region private members

        private IHardwareDevices m_Devices;

        protected IHardwareDeviceBase m_Machine;

        #endregion

        #region protected abstract methods
        //====================

        protected abstract void M_Machine_OnPortChanged(object aSender, string aPortName);

        protected abstract void MachineChanged();

        #endregion

        #region public abstract methods
        //====================

        public abstract void OnDeviceStatusChanged(EDeviceStatus aEdeStatus);

        #endregion

        #region public abstract properties
        //====================

        /// <summary>
        /// SynchronizingObject of the View to handle Multithreading
        /// </summary>
        public abstract System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get;  }

        #endregion


        #region public methods
        //====================

        public void DropSubject()
        {
            // Removing with a newly built delegate works because delegate equality compares target
            // and method, so this removes the handler added in the Machine setter.
            m_Machine.OnDeviceStatusChanged -= new EventHandler(m_Machine_OnDeviceStatusChanged);    // Subject
            if (m_Machine is ISerialPortNameChange portNameChangeable)
            {
                portNameChangeable.OnPortChanged -= M_Machine_OnPortChanged;
            }
        }

        public void Initialize(string aSpringDeviceFacadeName)
        {
            // If the container returns null, no machine is set, no device-change subscription is
            // made and Initializing is not called.
            m_Devices = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IHardwareDevices>(aSpringDeviceFacadeName);
            if (!(m_Devices is null))
            {
                Machine = m_Devices.Machine;
                m_Devices.OnDeviceChanged += new EventHandler(m_Devices_OnDeviceChanged);
                // Called last, after Machine is set and the subscription made, so overrides can
                // read Machine and Devices.
                Initializing();
            }
        }

        public virtual void Initializing()
        {
        }

        #endregion


        #region public properties
        //===================

        public IHardwareDevices Devices
        {
            get { return m_Devices; }
        }

        public IHardwareDeviceBase Machine
        {
            get { return m_Machine; }
            set
            {
                // Detaching first keeps at most one machine hooked; assigning the same machine
                // again unhooks it, re-hooks it and calls MachineChanged again.
                if (!(m_Machine is null))
                {
                    DropSubject();
                    m_Machine = null;
                }

                m_Machine = value;

                if (!(m_Machine is null))
                {
                    m_Machine.OnDeviceStatusChanged += new EventHandler(m_Machine_OnDeviceStatusChanged);    // Subject
                    // Port changes are only subscribed for machines that implement
                    // ISerialPortNameChange.
                    if (m_Machine is ISerialPortNameChange portNameChangeable)
                    {
                        portNameChangeable.OnPortChanged += new EventHandler<string>(M_Machine_OnPortChanged);
                    }
                    MachineChanged();
                }
            }
        }

        #endregion


        #region private event methods
        //==================

        private void m_Machine_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            if (!(SynchronizingObject is null) && SynchronizingObject.InvokeRequired)
            {
                // Re-posts this same handler with the original arguments and returns, so the
                // status is read and reported on the synchronizing thread; without a synchronizing
                // object it runs on the caller's thread.
                SynchronizingObject.BeginInvoke(new EventHandler(m_Machine_OnDeviceStatusChanged), new object[] { sender, e });
                return;
            }

            OnDeviceStatusChanged(m_Machine.DeviceStatus);
        }

        private void m_Devices_OnDeviceChanged(object aSender, EventArgs aEventArgs)
        {
            if (!(SynchronizingObject is null) && SynchronizingObject.InvokeRequired)
            {
                SynchronizingObject.BeginInvoke(new EventHandler(m_Devices_OnDeviceChanged), new object[] { aSender, aEventArgs });
                return;
            }

            // Disconnected is reported before switching, so the view shows the old device as gone
            // before the facade's new machine is attached.
            OnDeviceStatusChanged(EDeviceStatus.Disconnected);
            Machine = m_Devices.Machine;
        }

        #endregion
    }
}
