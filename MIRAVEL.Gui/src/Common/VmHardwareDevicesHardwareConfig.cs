/*
 * Drives the hardware-configuration dialog: it lists the facade's device names, shows the current
 * machine's name, COM ports, active flag and status, and decides whether the per-device config
 * button is shown and enabled. User actions come back through SetDevice, SetCOMPort and Active,
 * which write to the facade or the machine and keep the last failure text in ErrorString. The View
 * must be assigned before Initialize, because Initializing and MachineChanged do nothing without
 * one.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.NetProxy.System.IO;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Service.Interface.ApplicationEvents;
using System.ComponentModel;

namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// Controller für den Dialog HardwareConfig (Hardware-Device auswählen und Config-Button zum Konfigurationsdialog anzeigen), in dem
    /// man die einzelnen Hardware-Geräte auswählen kann.
    /// </summary>
    public class VmHardwareDevicesHardwareConfig : VmHardwareDevicesConfigBase, IVmHardwareDevicesHardwareConfig
    {
        private IViHardwareDevicesHardwareConfig m_View;

        /// <summary>
        /// Reset to empty at the start of each SetDevice, SetCOMPort and Active write, so it only
        /// describes the most recent call.
        /// </summary>
        private string m_ErrorString = "";

        #region private methods

        /// <summary>
        /// Sets the detail config button on the machine's config user interface.
        /// The config button is visible, when the EDE machine implements IEdeDetailDialog.
        /// If Config button visible then it - the Config button is enabled when the EDE machine's Active state is true and its status is OK
        /// </summary>
        private void SetDeviceConfigButton() // Calculating visibility and enabled of the Config-Button on the View
        {
            if (m_View != null)
            {
                // Shown for any machine implementing IEdeDetailDialog; enabled only if that
                // machine is also active and its status is OK.
                m_View.VisibleDeviceConfigButton = m_Machine is IEdeDetailDialog;
                m_View.EnabledDeviceConfigButton = m_Machine is IEdeDetailDialog && m_Machine.Active && m_Machine.DeviceStatus == EDeviceStatus.OK;
            }
        }

        #endregion


        #region overridden base class methods
        //================

        protected override void MachineChanged()
        {
            if (m_View is not null)
            {
                SetDeviceInformationToView();
            }
        }

        public override void Initializing()
        {
            if (m_View == null) { return; }

            if (Devices == null)
            {
                // Without a facade the device list is an empty array rather than null.
                m_View.Devices = new string[] { };
            }
            else
            {
                m_View.Devices = Devices.DeviceNameList;
            }

            SetDeviceInformationToView();                                     // sets device name, serial ports, current com port
            // With no machine the status shown is Disconnected.
            m_View.Status = m_Machine?.DeviceStatus ?? EDeviceStatus.Disconnected;
        }

        private void SetDeviceInformationToView()
        {
            // All fields, including the config button state, are written between BeginUpdate and
            // EndUpdate.
            m_View.BeginUpdate();

            m_View.CurrentDevice = m_Machine?.DeviceName ?? string.Empty;
            // Machines with their own port list supply the choices; otherwise the system's serial
            // port names are offered.
            if (m_Machine is IHardwareDeviceSpecialPorts SpecialPorts)
            {
                m_View.COMPorts = SpecialPorts.Ports;
            }
            else
            {
                m_View.COMPorts = SerialPortProxy.Instance.GetPortNames();
            }

            m_View.CurrentCOMPort = m_Machine?.PORT ?? string.Empty;
            m_View.Active = m_Machine?.Active ?? false;

            SetDeviceConfigButton();

            m_View.EndUpdate();
        }

        public override void OnDeviceStatusChanged(EDeviceStatus aEdeStatus)
        {
            if (m_View != null)
            {
                m_View.Status = aEdeStatus;
                // When the machine reports OK and is active but the view's active flag is off, the
                // flag is turned on so the view matches the device.
                if (aEdeStatus == EDeviceStatus.OK && m_Machine.Active && !m_View.Active)
                {
                    m_View.BeginUpdate();
                    m_View.Active = true;
                    m_View.EndUpdate();
                }
                SetDeviceConfigButton();
            }
        }

        public override ISynchronizeInvoke SynchronizingObject
        {
            get { return m_View?.SynchronizingObject; }
        }

        #endregion


        #region public methods
        //==================

        public IViHardwareDevicesHardwareConfig View
        {
            get { return m_View; }
            set 
            {
                m_View = value;
            }
        }

        public bool SetDevice(string aDevice)
        {
            m_ErrorString = "";
            // The facade performs the switch; this method only reports the outcome and copies the
            // facade's error text on failure.
            bool ret = Devices.SetDeviceByName(aDevice);
            if (!ret)
            {
                m_ErrorString = Devices.ErrorString;
            }

            return ret;
        }

        public string ErrorString
        {
            get { return m_ErrorString; }
        }

        public bool SetCOMPort(string aCOMPort)
        {
            m_ErrorString = "";

            bool ret = false;
            if (Machine != null)
            {
                Machine.PORT = aCOMPort;
                // The port is written first and validity checked afterwards; an invalid port
                // leaves Active untouched.
                ret = Machine.IsValid;
                if (!ret)
                {
                    m_ErrorString = Machine.ErrorString;
                }

                if (!(m_View is null) && ret)
                {
                    // For a valid port with the view active, Active goes false then true so the
                    // machine is reactivated on the new port; with the view inactive the machine
                    // is set inactive. Without a machine the method returns false.
                    if (m_View.Active)
                    {           // toggle the activeness of the machine if it already was active
                        Machine.Active = false;
                    }
                    Machine.Active = m_View.Active;
                }
            }

            return ret;
        }

        public bool Active
        {
            get 
            { 
                if (Machine == null) { return false; }

                return Machine.Active; 
            }
            set 
            {
                m_ErrorString = "";

                if (Machine != null)
                {
                    Machine.Active = value;
                    // The active flag is written even if it leaves the machine invalid; only the
                    // error text records the failure.
                    if (!Machine.IsValid)
                    {
                        m_ErrorString = Machine.ErrorString;
                    }
                }
            }
        }

        #endregion

        public void ShowDeviceConfigDialog()
        {
            if (!(Controller is null))
            {
                // A machine that does not implement IEdeDetailDialog is passed on as null.
                Controller.ShowDeviceConfigDialog(Machine as IEdeDetailDialog);
            }
        }

        public ICoVideoHardwareConfig Controller { get; set; }

        #region private methods
        //================

        protected override void M_Machine_OnPortChanged(object aSender, string aPortName)
        {
            // Port changes arriving before the view's handle exists are dropped; otherwise the new
            // name is handed to SynchronizeHelper.BeginInvoke with the view's synchronizing
            // object.
            if (View?.IsHandleCreated ?? false)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () =>
                {
                    View.CurrentCOMPort = aPortName;
                });
            }
        }

        #endregion
    }
}
