/*
 * Connects the zennoNex system-data tab to the OSD service. Each click handler writes one
 * show/hide toggle or the lateral-inspection mode into IServiceOSD. Initialize copies the stored
 * OSD toggles and the tractor state back into the view. The OSD service, the system-data service
 * and the view are assigned through properties and shared by all members, so Initialize has to run
 * after they are set. The view must implement the zennoNex system-data view interface, or it is
 * held as null and gets no updates.
 */
using System;
using System.Reflection;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;
using System.Runtime.ExceptionServices;
using MIRAVEL.Utility;

namespace MIRAVEL.Gui.Ede.Device.zennoNex
{
    /// <summary>
    /// View-model for the zennoNex system-data tab. It has the same structure as the VCDCX variant, but
    /// handles more overlay items and adapts the view to the device type.
    /// </summary>
    [Obfuscation(Exclude=false,ApplyToMembers=true,Feature="Apply to member renaming,loop renaming,proxy creation;")]
    public class VmEdeiPEKConfigSecondLevelSystemData : IVmEdeiPEKConfigSecondLevelSystemData
    {
        /// <summary>
        /// Target of every click handler. Most handlers and Initialize check it for null and then
        /// return without effect.
        /// </summary>
        private IServiceOSD m_ServiceOSD;
        private IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// Read by Initialize and returned by the View getter. It stays null until a view of the
        /// matching interface is assigned.
        /// </summary>
        private IViEdeiPEKConfigSecondLevelSystemData m_View;
        #region IVmEdeiPEKConfigSecondLevelSystemData Members
        /// <inheritdoc/>
        public void OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection aMode)
        {
            // Without an OSD service, neither the mode nor the LC1/LC2 toggles change.
            if (m_ServiceOSD != null)
            {
                // The mode is stored first, whatever its value, and the switch below then forces
                // the counter toggles to match it.
                m_ServiceOSD.LengthCounterDuringLateralInspection = aMode;
                // Normal shows both LC1 and LC2, while Inverted hides LC1 and keeps LC2 shown. For
                // any other enum value only the mode is stored, and both toggles keep their
                // previous state.
                switch (aMode)
                {
                    case LengthCounterDuringLateralInspection.Normal:
                        m_ServiceOSD.SystemDataLC1 = EEde79Toggle.Show;
                        m_ServiceOSD.SystemDataLC2 = EEde79Toggle.Show;
                        break;
                    case LengthCounterDuringLateralInspection.Inverted:
                        m_ServiceOSD.SystemDataLC1 = EEde79Toggle.Hide;
                        m_ServiceOSD.SystemDataLC2 = EEde79Toggle.Show;
                        break;
                }
            }
        }
        /// <inheritdoc/>
        public IServiceOSD ServiceOSD
        {
            [ContractAnnotation("=>notnull")]
            get
            {
                return m_ServiceOSD;
            }
            set
            {
                m_ServiceOSD = value;
            }
        }
        /// <inheritdoc/>
        public IServiceSystemData ServiceSystemData
        {
            [ContractAnnotation("=>notnull")]
            get
            {
                return m_ServiceSystemData;
            }
            set
            {
                m_ServiceSystemData = value;
            }
        }
        /// <inheritdoc/>
        [ContractAnnotation("value:notnull =>notnull")]
        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return m_View;
            }
            set
            {
                // The "as" cast stores null for any view that is not this zennoNex system-data view,
                // and Initialize then skips all view updates.
                m_View = value as IViEdeiPEKConfigSecondLevelSystemData;
            }
        }
        /// <inheritdoc/>
        public IViEdeConfigSecondLevelTabPage ViewTabpage
        {
            get;
            set;
        }
        /// <inheritdoc/>
        public void OnClickSystemData(string aSystemData, bool aChecked, EEde79Toggle s)
        {
            if (m_ServiceOSD != null)
            {
                // The item key must match one case label exactly, including case, and a key with
                // no case here changes nothing. Several keys map to differently named OSD
                // properties: Tilt sets SystemDataInclination, ExLogo sets SystemDataEx,
                // ViewDirection and NumViewDirection set the graphical and numeric angle-of-view
                // items, and PhotoCounter sets SystemDataFotoCounter.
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
                    case "CrawlerTemperature":
                        m_ServiceOSD.SystemDataCrawlerTemperature = s;
                        break;
                    case "CrawlerPressure":
                        m_ServiceOSD.SystemDataCrawlerPressure = s;
                        break;
                    case "CrawlerRoll":
                        m_ServiceOSD.SystemDataCrawlerRoll = s;
                        break;
                }
            }
        }
        /// <summary>
        /// Called when the presenter should initialize its view
        /// </summary>
        public void Initialize()
        {
            // Both the service and a view of the matching type must be present; otherwise the view
            // keeps whatever values it already had.
            if (m_ServiceOSD != null && m_View != null)
            {
                // The device-type switch is sent to the view before any toggle is copied. The OSD
                // device name must equal the DE03 string exactly, case included; any other name
                // gives false.
                bool isDE03 = ServiceOSD.OSDDeviceName.Equals("zennoNex-DE03 SW");
                m_View.InitDEType(isDE03);
                m_View.SystemDataDate = m_ServiceOSD.SystemDataDate;
                m_View.SystemDataTime = m_ServiceOSD.SystemDataTime;
                m_View.SystemDataLC1 = m_ServiceOSD.SystemDataLC1;
                m_View.SystemDataLC2 = m_ServiceOSD.SystemDataLC2;
                m_View.SystemDataVideoCounter = m_ServiceOSD.SystemDataVideoCounter;
                m_View.SystemDataInclination = m_ServiceOSD.SystemDataInclination;
                m_View.SystemDataTemperature = m_ServiceOSD.SystemDataTemperature;
                m_View.SystemDataTextLine = m_ServiceOSD.SystemDataTextLine;
                m_View.SystemDataFotoCounter = m_ServiceOSD.SystemDataFotoCounter;
                // The view receives the stored mode as it is. The LC1/LC2 toggles that the mode
                // implies were already written to the service by
                // OnChoseLengthCounterDuringLateralInspection, so they are copied above rather
                // than derived here.
                m_View.LengthCounterDuringLateralInspection = m_ServiceOSD.LengthCounterDuringLateralInspection;
            }
            // Checked apart from the OSD block, so the tractor flag is still set when only the
            // system-data service is present.
            if (m_ServiceSystemData != null && m_View != null)
            {
                // Any tractor device other than None counts as known, and None gives false.
                m_View.IsKnownTraktor = m_ServiceSystemData.TractorDevice != MIRAVEL.Common.Interface.ETractorDevices.None;
            }
        }
        /// <inheritdoc/>
        public event EventHandler CallConfigDetailDialog;
        #endregion
        #region VmiPEKConfigSecondLevelSystemData Members
        /// <inheritdoc/>
        public void OnHideVideocounter()
        {
            // ServiceOSD must be assigned before this is called, because the call is made without
            // a null check.
            m_ServiceOSD.DoHideSystemDataVideocounterForConfig();
        }
        /// <inheritdoc/>
        public void OnShowVideocounter()
        {
            // Has the same precondition as OnHideVideocounter: the OSD service must already be
            // assigned.
            m_ServiceOSD.DoShowSystemDataVideocounterForConfig();
        }
        /// <inheritdoc/>
        public void OnClickConfigPositionSystemData()
        {
            // Raised with this view-model as sender and empty EventArgs. With no subscribers, the
            // null-conditional call does nothing, and opening the dialog is left to the
            // subscriber.
            CallConfigDetailDialog?.Invoke(this, new EventArgs());
        } 
        #endregion
    }
}
