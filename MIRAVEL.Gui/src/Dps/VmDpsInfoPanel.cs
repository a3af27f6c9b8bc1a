/*
 * Drives a pressure info panel for the current DPS hardware device and for an optional
 * zero-compensation dialog. Initialize gets the device service and subscribes to its device
 * changes, and each change assigns Device. AfterSetDevice splits a device into separate air,
 * air-compensation and water interfaces, and those fields decide which events are hooked and what
 * the view shows. Hardware callbacks queue their view writes with BeginInvoke. While the
 * zero-compensation dialog is open it is kept in a field and updated together with the panel.
 * Application events control recording state and venting: record start and stop toggle the
 * zero-compensation button, and a vent-all request vents the air device.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Dps;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Interface.Dps;
using MIRAVEL.Service.Interface.ApplicationEvents;
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Dps
{
    public class VmDpsInfoPanel : VmDeviceBase<IViDspInfoPanel, IRS232Base>, IVmDpsInfoPanel
    {
        #region Constants

        private const string UNIT_MBAR = "mbar";

        private const string UNIT_MM = "mm";

        #endregion Constants

        #region Fields

        private IDpsHardwareAir m_DeviceAir;
        private IDpsHardwareAirCompensation m_DeviceAirCompensation;
        private IDpsHardwareWater m_DeviceWater;
        private IDpsDevices m_DpsDevices;
        private IViZeroCompensation m_ZeroCompensationDialog;
        /// <summary>
        /// Unit suffix appended by GetPressureValueString. SetUnit switches it between mbar and mm.
        /// </summary>
        private string PressureUnit = UNIT_MBAR;

        #endregion Fields

        #region Private Methods

        /// <summary>
        /// A null value gives a dashed placeholder. Otherwise the three-section format always shows
        /// a sign, at least three integer digits and one decimal, with the third section used for
        /// zero. For example 12.34 gives "+012.3 mbar", -5 gives "-005.0 mbar" and 0 gives "+000.0
        /// mbar".
        /// </summary>
        private string GetPressureValueString(decimal? aValue)
        {
            if (!aValue.HasValue)
            {
                return " ----- " + PressureUnit;
            }

            return string.Format("{0:+000.0;-000.0;+000.0} {1}", aValue, PressureUnit);
        }

        protected override void RegisterEvents()
        {
            // Without a device there is nothing to hook. UnregisterEvents uses the same guard, so
            // the two stay symmetric.
            if (base.Device == null)
            {
                return;
            }

            base.Device.OnDeviceStatusChanged += this.m_OnDeviceStatusChanged;

            if (m_DeviceAir != null)
            {
                m_DeviceAir.OnPressureValueChanged += this.m_Device_OnPressureValueChanged;
            }

            if (m_DeviceWater != null)
            {
                m_DeviceWater.OnWaterlineSensorConnectionChanged += DeviceWater_OnWaterlineSensorConnectionChanged;
            }

            // Only BP2 devices report when their hardware info is ready, and that report triggers
            // a full UpdateView.
            if (Device is IBP2Base bP2Base)
            {
                bP2Base.OnHardwareInfoReady += Bp2Base_OnHardwareInfoReady;
            }

            // Vent-all requests come through the application event manager looked up by name in
            // the container. UnregisterEvents removes this same subscriber.
            ContainerProvider.Container.GetInstance<IApplicationEventManager>("ApplicationEventManager").RegisterSubscriber(VentAll, EIBAKApplicationEvent.MIRAVEL_REQ_VENT_ALL);
        }

        private void Bp2Base_OnHardwareInfoReady(object sender, EventArgs e)
        {
            UpdateView();
        }

        protected void VentAll(object aSender, ApplicationEventArgs aEventArgs)
        {
            // Packer-capable air devices first vent the packer. VentAir then runs on any air
            // device.
            if (m_DeviceAir is IDpsHardwarePacker l_DpsHardwarePacker)
                l_DpsHardwarePacker.PackerVent();

            m_DeviceAir?.VentAir();
        }

        protected override void AfterSetDevice(IRS232Base aDevice)
        {
            // A BP2 device whose DPS info reports a tender supplies its air interface through
            // IDpsData. Compensation and water are cleared, which disables zero compensation and
            // the water-level behaviour for it.
            if (aDevice is IBP2Base bP2Base && (((IDpsInfoTender)bP2Base.GetImplemented<IDpsInfo>())?.DpsTenderExists ?? false))
            {
                m_DeviceAir = bP2Base.GetImplemented<IDpsData>();
                m_DeviceAirCompensation = null;
                m_DeviceWater = null;
                return;
            }

            // Each 'as' yields null for an interface the device lacks. Those nulls switch off the
            // matching event hooks, dialog values and level-measurement handling.
            m_DeviceAir = aDevice as IDpsHardwareAir;
            m_DeviceAirCompensation = aDevice as IDpsHardwareAirCompensation;
            m_DeviceWater = aDevice as IDpsHardwareWater;
        }

        protected override void UnregisterEvents()
        {
            if (base.Device == null)
            {
                return;
            }

            // Detaches the handlers RegisterEvents attached. The current field values decide which
            // of them are removed.
            base.Device.OnDeviceStatusChanged -= this.m_OnDeviceStatusChanged;

            if (m_DeviceAir != null)
            {
                m_DeviceAir.OnPressureValueChanged -= this.m_Device_OnPressureValueChanged;
            }

            if (m_DeviceWater != null)
            {
                m_DeviceWater.OnWaterlineSensorConnectionChanged -= DeviceWater_OnWaterlineSensorConnectionChanged;
            }

            if (Device is IBP2Base bP2Base)
            {
                bP2Base.OnHardwareInfoReady -= Bp2Base_OnHardwareInfoReady;
            }

            ContainerProvider.Container.GetInstance<IApplicationEventManager>("ApplicationEventManager").UnregisterSubscriber(VentAll, EIBAKApplicationEvent.MIRAVEL_REQ_VENT_ALL);
        }

        protected override void RefreshView()
        {
            // Nothing is refreshed until an air interface exists, because the panel's pressure
            // text comes from it.
            if (base.Device == null || m_DeviceAir == null)
            {
                return;
            }

            // The panel is visible while the device is active, but it is enabled only in Run
            // status.
            View.PanelVisible = base.Device.Active;
            View.Enabled = base.Device.DeviceStatus == EDeviceStatus.Run;
            View.PressureValue = GetPressureValueString(m_DeviceAir.PressureValue);

            SetZeroCompensationExists();
            SetIcon();
            SetUnit();

            // An open dialog mirrors the panel and also shows the hardware-side pressure from the
            // compensation interface.
            if (m_DeviceAirCompensation != null && m_ZeroCompensationDialog != null)
            {
                m_ZeroCompensationDialog.HardwareRuns = base.Device.DeviceStatus == EDeviceStatus.Run;
                m_ZeroCompensationDialog.PressureValue = GetPressureValueString(m_DeviceAir.PressureValue);
                m_ZeroCompensationDialog.PressureValueHardware = GetPressureValueString(m_DeviceAirCompensation.PressureValueHardware);
            }
        }

        private void SetZeroCompensationExists()
        {
            // Zero compensation is offered only for compensation-capable devices, and not while
            // the water interface performs level measurement.
            bool l_Exists = Device is IDpsHardwareAirCompensation;
            if (l_Exists && m_DeviceWater != null && m_DeviceWater.IsLevelMeasurement)
            {
                l_Exists = false;
            }

            View.ZeroCompensationExists = l_Exists;
        }

        private void SetIcon()
        {
            // The first matching case wins, in this order: small packer, medium packer, tender,
            // water level measurement, and otherwise plain air pressure.
            if (Device is IBS10x iBS10x && iBS10x.PackerManager?.PackerDevice == EPackerDevice.PackerSmall)
            {
                View.DpsDeviceIcon = EDpsDeviceIcon.Small;
            }
            else if (Device is IBS10x mediumPacker && mediumPacker.PackerManager?.PackerDevice == EPackerDevice.PackerMedium)
            {
                View.DpsDeviceIcon = EDpsDeviceIcon.Medium;
            }
            else if (Device is IDpsInfoTender)
            {
                View.DpsDeviceIcon = EDpsDeviceIcon.Medium;
            }
            else if (m_DeviceWater?.IsLevelMeasurement ?? false)
            {
                View.DpsDeviceIcon = EDpsDeviceIcon.PressureWater;
            }
            else
            {
                View.DpsDeviceIcon = EDpsDeviceIcon.PressureAir;
            }
        }

        private void SetUnit()
        {
            // mm is used only for water level measurement. Without a water interface the
            // null-coalescing falls back to mbar.
            if (m_DeviceWater?.IsLevelMeasurement ?? false)
            {
                PressureUnit = UNIT_MM;
            }
            else
            {
                PressureUnit = UNIT_MBAR;
            }            
        }

        #endregion Private Methods

        #region IBAKGUI.Dps.IVmDpsInfoPanel Members

        /// <summary>
        /// The handler is attached before m_DpsDevices.Initialize(), so any OnDeviceChanged raised
        /// during that call already reaches this view model.
        /// </summary>
        public void Initialize()
        {
            m_DpsDevices = ContainerProvider.GetInstance<IDpsDevices>();
            m_DpsDevices.OnDeviceChanged += m_DpsDevices_OnDeviceChanged;
            m_DpsDevices.Initialize();

            // One handler serves both events and tells them apart by EventName. Recording disables
            // the zero-compensation button until recording stops.
            ApplicationEventManager.Instance.RegisterSubscriber(ApplicationEventHandlerMeasurementStartRecord,
                EIBAKApplicationEvent.MIRAVEL_START_RECORD.ToString(), EIBAKApplicationEvent.MIRAVEL_STOP_RECORD.ToString());
        }

        private void m_DpsDevices_OnDeviceChanged(object sender, EventArgs e)
        {
            // With a null device the status refresh is skipped, since
            // RefreshViewAfterDeviceStatusChanged reads Device.DeviceStatus.
            Device = m_DpsDevices.DpsHardware;
            if (base.Device != null)
            {
                RefreshViewAfterDeviceStatusChanged();
            }
        }

        private void ApplicationEventHandlerMeasurementStartRecord(object Sender, ApplicationEventArgs e)
        {
            if (e.EventName == EIBAKApplicationEvent.MIRAVEL_START_RECORD.ToString())
            {
                View.ButtonZeroCompensationEnabled = false;
            }
            else if (e.EventName == EIBAKApplicationEvent.MIRAVEL_STOP_RECORD.ToString())
            {
                View.ButtonZeroCompensationEnabled = true;
            }
        }

        public void ShowZeroCompensationDialog()
        {
            // The dialog shows both the air pressure and the hardware-side pressure, so both
            // interfaces are required.
            if (m_DeviceAirCompensation == null || m_DeviceAir == null)
            {
                return;
            }

            // The dialog is kept in this field so that status and pressure handlers update it.
            // After ShowDialog returns the field is cleared and those updates stop.
            m_ZeroCompensationDialog = ContainerProvider.GetInstance<IViZeroCompensation>();

            m_ZeroCompensationDialog.ViewModel = this;

            m_ZeroCompensationDialog.HardwareRuns = base.Device.DeviceStatus == EDeviceStatus.Run;
            m_ZeroCompensationDialog.ResetDialog();
            m_ZeroCompensationDialog.PressureValue = GetPressureValueString(m_DeviceAir.PressureValue);
            m_ZeroCompensationDialog.PressureValueHardware = GetPressureValueString(m_DeviceAirCompensation.PressureValueHardware);
            m_ZeroCompensationDialog.ShowDialog();

            m_ZeroCompensationDialog = null;
        }

        public void DoTheZeroCompensation()
        {
            // Does nothing when the device has no compensation interface.
            m_DeviceAirCompensation?.ZeroCompensation();
        }

        #endregion IBAKGUI.Dps.IVmDpsInfoPanel Members

        #region Event Handler

        private void m_OnDeviceStatusChanged(object aSender, EventArgs aE)
        {
            RefreshViewAfterDeviceStatusChanged();
        }

        private void RefreshViewAfterDeviceStatusChanged()
        {
            // Run and Idle both trigger a full update. Stopped disables the view and blanks the
            // pressure texts. Any other status leaves the view unchanged.
            if (base.Device.DeviceStatus == EDeviceStatus.Run || base.Device.DeviceStatus == EDeviceStatus.Idle)
            {
                UpdateView();
            }
            else if (base.Device.DeviceStatus == EDeviceStatus.Stopped)
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    View.Enabled = false;
                    View.PanelVisible = base.Device.Active;
                    View.PressureValue = GetPressureValueString(null);

                    if (m_ZeroCompensationDialog != null)
                    {
                        m_ZeroCompensationDialog.HardwareRuns = false;
                        m_ZeroCompensationDialog.PressureValue = GetPressureValueString(null);
                        m_ZeroCompensationDialog.PressureValueHardware = GetPressureValueString(null);
                    }
                });
            }
        }

        private void m_Device_OnPressureValueChanged(object aSender, decimal aValue)
        {
            // The event's value is formatted directly, while the hardware-side value is read fresh
            // from the compensation interface.
            BeginInvoke((MethodInvoker)delegate
            {
                View.PressureValue = GetPressureValueString(aValue);

                if (m_DeviceAirCompensation != null && m_ZeroCompensationDialog != null)
                {
                    m_ZeroCompensationDialog.PressureValue = GetPressureValueString(aValue);
                    m_ZeroCompensationDialog.PressureValueHardware = GetPressureValueString(m_DeviceAirCompensation.PressureValueHardware);
                }
            });
        }

        private void DeviceWater_OnWaterlineSensorConnectionChanged(object sender, bool e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                // A waterline sensor connection change can switch level measurement on or off, so
                // zero-compensation availability, icon and unit are recomputed before the value is
                // reformatted. Without a value the previous pressure text remains.
                SetZeroCompensationExists();
                SetIcon();
                SetUnit();

                if(m_DeviceWater.PressureValue.HasValue)
                    View.PressureValue = GetPressureValueString(m_DeviceWater.PressureValue.Value);
            });
        }

        #endregion Event Handler
    }
}
