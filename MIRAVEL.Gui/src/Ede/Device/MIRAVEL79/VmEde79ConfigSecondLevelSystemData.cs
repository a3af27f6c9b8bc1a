/*
 * Mirrors the on-screen system-data settings between an IServiceOSD and a view, in both
 * directions. ServiceOSD, ServiceSystemData and View are assigned from outside first. Initialize
 * then copies the service's toggles, tilt prefix and length-counter mode into the view, and sets
 * which controls are enabled or shown from the connected device and camera. Each user action
 * writes its change straight back to the OSD service. Editing the position layout is not done
 * here: the class raises CallConfigDetailDialog and leaves that work to whoever subscribes.
 */
using System;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Viewmodel für die Systemdaten-Konfiguration der MIRAVEL79.
    /// </summary>
    public class VmEde79ConfigSecondLevelSystemData : IVmEde79ConfigSecondLevelSystemData
    {
        /// <summary>
        /// OSD service that holds every toggle this view model reads and writes; most handlers do
        /// nothing while it is null.
        /// </summary>
        private IServiceOSD m_ServiceOSD;

        /// <summary>
        /// Supplies the connected device, camera, tractor type and length-counter availability;
        /// Initialize reads it only.
        /// </summary>
        private IServiceSystemData m_ServiceSystemData;

        /// <summary>
        /// Holds the view only when it implements IViEde79ConfigSecondLevelSystemData, because the
        /// View setter casts it; any other view leaves this null.
        /// </summary>
        private IViEde79ConfigSecondLevelSystemData m_View;

        #region IVmEde79ConfigSecondLevelSystemData Members

        /// <summary>
        /// Raised by OnClickConfigPositionSystemData; the subscriber opens the dialog for
        /// positioning the system data.
        /// </summary>
        public event EventHandler CallConfigDetailDialog;

        /// <summary>
        /// Stores the chosen mode and then sets the two length-counter toggles for it.
        /// LeftLateralInspection gives LC1 Off and LC2 On, and RightLateralInspection gives both
        /// On. Any other mode is stored without changing LC1 or LC2.
        /// </summary>
        public void OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection aMode)
        {
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.LengthCounterDuringLateralInspection = aMode;

                if (aMode == LengthCounterDuringLateralInspection.LeftLateralInspection)
                {
                    m_ServiceOSD.SystemDataLC1 = EEde79Toggle.Off;
                    m_ServiceOSD.SystemDataLC2 = EEde79Toggle.On;
                }
                else if (aMode == LengthCounterDuringLateralInspection.RightLateralInspection)
                {
                    m_ServiceOSD.SystemDataLC1 = EEde79Toggle.On;
                    m_ServiceOSD.SystemDataLC2 = EEde79Toggle.On;
                }
            }
        }

        /// <summary>
        /// These four handlers pass straight to the OSD service with no null check, so ServiceOSD
        /// must already be assigned when the view calls them.
        /// </summary>
        public void OnHideVideocounter()
        {
            m_ServiceOSD.DoHideSystemDataVideocounterForConfig();
        }

        public void OnShowVideocounter()
        {
            m_ServiceOSD.DoShowSystemDataVideocounterForConfig();
        }

        public void OnHideEx()
        {
            m_ServiceOSD.DoHideSystemDataEx();
        }

        public void OnShowEx()
        {
            m_ServiceOSD.DoShowSystemDataEx();
        }

        /// <summary>
        /// Checks for subscribers first, because raising an event that has none would throw; the
        /// event carries empty EventArgs.
        /// </summary>
        public void OnClickConfigPositionSystemData()
        {
            if (CallConfigDetailDialog != null)
                CallConfigDetailDialog(this, new EventArgs());
        }

        #endregion

        #region IVmEde79ConfigSecondLevelDialog Member

        public IServiceOSD ServiceOSD
        {
            get
            {
                return m_ServiceOSD;
            }
            set
            {
                m_ServiceOSD = value;
            }
        }

        public IServiceSystemData ServiceSystemData
        {
            get
            {
                return m_ServiceSystemData;
            }
            set
            {
                m_ServiceSystemData = value;
            }
        }

        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return m_View;
            }
            set
            {
                // The cast gives null for views of another type, so Initialize and
                // OnEditTiltPrefix only work with a matching view.
                m_View = value as IViEde79ConfigSecondLevelSystemData;
            }
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }

        /// <summary>
        /// Maps the view's string key to one OSD property and sets it to s. Keys must match
        /// exactly, including case. Several keys differ from the property names: "Tilt" sets
        /// SystemDataInclination, "ExLogo" sets SystemDataEx, "ViewDirection" and
        /// "NumViewDirection" set the angle-of-view graph and number, and "PhotoCounter" sets
        /// SystemDataFotoCounter. Unknown keys change nothing.
        /// </summary>
        public void OnClickSystemData(string aSystemData, bool aChecked, EEde79Toggle s)
        {
            if (m_ServiceOSD != null)
            {
                switch (aSystemData)
                {
                    case "Date":
                        m_ServiceOSD.SystemDataDate = s;
                        break;
                    case "Time":
                        m_ServiceOSD.SystemDataTime = s;
                        break;
                    case "LC1":
                        m_ServiceOSD.SystemDataLC1 = s;
                        break;
                    case "LC2":
                        m_ServiceOSD.SystemDataLC2 = s;
                        break;
                    case "VideoCounter":
                        m_ServiceOSD.SystemDataVideoCounter = s;
                        break;
                    case "Tilt":
                        m_ServiceOSD.SystemDataInclination = s;
                        break;
                    case "TextLine":
                        m_ServiceOSD.SystemDataTextLine = s;
                        break;
                    case "SpeedoNum":
                        m_ServiceOSD.SystemDataSpeedoNum = s;
                        break;
                    case "SpeedoGraph":
                        m_ServiceOSD.SystemDataSpeedoGraph = s;
                        break;
                    case "ExLogo":
                        m_ServiceOSD.SystemDataEx = s;
                        break;
                    case "ViewDirection":
                        m_ServiceOSD.SystemDataAngleOfViewGraph = s;
                        break;
                    case "NumViewDirection":
                        m_ServiceOSD.SystemDataAngleOfViewNum = s;
                        break;
                    case "Temperature":
                        m_ServiceOSD.SystemDataTemperature = s;
                        break;
                    case "PhotoCounter":
                        m_ServiceOSD.SystemDataFotoCounter = s;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Resolves a modal input dialog and its data object by name from the Spring application
        /// context, prefills it with the view's current prefix and waits for the result.
        /// </summary>
        public void OnEditTiltPrefix()
        {
            MIRAVEL.Gui.Interface.Dialogs.IVmDialogs aDialog =
                Spring.Context.Support.ContextRegistry.GetContext().GetObject("InputDialogVm") as MIRAVEL.Gui.Interface.Dialogs.IVmDialogs;

            MIRAVEL.Gui.Interface.Dialogs.IDialogData aDialogData =
                Spring.Context.Support.ContextRegistry.GetContext().GetObject("DialogData") as MIRAVEL.Gui.Interface.Dialogs.IDialogData;

            aDialogData.InitialValue = m_View.TiltPrefix;
            aDialogData.Label = resMessageText.EDE_SET_TILT_PREFIX;
            // Limits the prefix to four characters; for example, "ABCDE" cannot be entered.
            aDialogData.InputRestriction.MaxLength = 4;
            aDialogData.Animation = MIRAVEL.Gui.Interface.Dialogs.EDialogAnimation.None;

            MIRAVEL.Gui.Interface.Dialogs.IDialogReturn result = aDialog.ShowDialog(MIRAVEL.Gui.Interface.Dialogs.EInputDialogs.InputWithChanged, aDialogData, null);

            // Only OK applies the value. The service is updated when present and the view is
            // always updated, so cancelling leaves both unchanged.
            if (result.DialogStatus == MIRAVEL.Gui.Interface.Dialogs.EDialogResult.OK)
            {
                if (m_ServiceOSD != null)
                {
                    m_ServiceOSD.TiltPrefix = result.ReturnValue;
                }

                m_View.TiltPrefix = result.ReturnValue;
            }
        }

        /// <summary>
        /// Does nothing in the main block unless the OSD service, the view and the system-data
        /// service are all set; call it after assigning them.
        /// </summary>
        public void Initialize()
        {
            if (m_ServiceOSD != null && m_View != null && m_ServiceSystemData != null)
            {
                m_View.SystemDataDate = m_ServiceOSD.SystemDataDate;
                m_View.SystemDataTime = m_ServiceOSD.SystemDataTime;
                m_View.SystemDataLC1 = m_ServiceOSD.SystemDataLC1;
                m_View.SystemDataLC2 = m_ServiceOSD.SystemDataLC2;
                m_View.SystemDataVideoCounter = m_ServiceOSD.SystemDataVideoCounter;
                m_View.SystemDataInclination = m_ServiceOSD.SystemDataInclination;
                m_View.SystemDataTextLine = m_ServiceOSD.SystemDataTextLine;
                m_View.SystemDataSpeedoNum = m_ServiceOSD.SystemDataSpeedoNum;
                m_View.SystemDataSpeedoGraph = m_ServiceOSD.SystemDataSpeedoGraph;
                m_View.SystemDataEx = m_ServiceOSD.SystemDataEx;
                m_View.SystemDataAngleOfViewNum = m_ServiceOSD.SystemDataAngleOfViewNum;
                m_View.SystemDataAngleOfViewGraph = m_ServiceOSD.SystemDataAngleOfViewGraph;
                m_View.SystemDataTemperature = m_ServiceOSD.SystemDataTemperature;
                m_View.SystemDataFotoCounter = m_ServiceOSD.SystemDataFotoCounter;

                m_View.TiltPrefix = m_ServiceOSD.TiltPrefix;
                m_View.LengthCounterDuringLateralInspection = m_ServiceOSD.LengthCounterDuringLateralInspection;

                // The angle-of-view graph checkbox is always enabled when a connected IEde79 is
                // present. Otherwise it depends on whether the current camera reports the
                // AngleOfView property.
                if ((m_ServiceSystemData.EdeDevice != null) && (m_ServiceSystemData.EdeDevice.DeviceStatus == EDeviceStatus.Connected) && m_ServiceSystemData.EdeDevice is MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.IEde79)
                {
                    m_View.AngleOfViewGraphCheckBoxEnabled = true;
                }
                else
                {
                    m_View.AngleOfViewGraphCheckBoxEnabled = CameraDevice.IsPropertyAvailable(ServiceSystemData.CurrentCameraDevice, ECameraDeviceProperties.AngleOfView);
                }

                // Shows the date-format selector and loads the OSD date format only when the
                // current OSD device is not an IEde79.
                m_View.ShowDateFormatSelector = !(m_ServiceOSD.CurrentDevice is IEde79);

                if (!(m_ServiceOSD.CurrentDevice is IEde79))
                {
                    m_View.InitDateFormat(m_ServiceOSD.OsdDateFormat);
                }

                m_View.LengthCounterAvailable = m_ServiceSystemData.LengthCounterAvailable;
            }

            // Checked separately from the block above, so the tractor flag is still set when
            // ServiceOSD is missing.
            if (m_ServiceSystemData != null && m_View != null)
            {
                m_View.IsKnownTraktor = m_ServiceSystemData.TractorDevice != MIRAVEL.Common.Interface.ETractorDevices.Unknown;
            }
        }

        #endregion
    }
}
