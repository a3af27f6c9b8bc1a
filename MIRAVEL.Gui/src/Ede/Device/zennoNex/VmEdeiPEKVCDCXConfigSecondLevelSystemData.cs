/*
 * Connects the VCDCX variant of the zennoNex system-data tab to the OSD service, behind the same
 * interface as the zennoNex system-data view-model. Click handlers write single show/hide toggles
 * or the lateral-inspection mode into IServiceOSD. Initialize copies the stored values plus the
 * tractor state into a VCDCX view. The services and the view are set through properties and shared
 * by all members, and Initialize needs them set first. Unlike the zennoNex variant, it sends no
 * device-type switch and accepts fewer item keys.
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
    /// Follows the same null-guarded pattern as the zennoNex system-data class, with a shorter key
    /// list in OnClickSystemData and the crawler values added to Initialize.
    /// </summary>
    [Obfuscation(Exclude=false,ApplyToMembers=true,Feature="Apply to member renaming,loop renaming,proxy creation;")]
    public class VmEdeiPEKVCDCXConfigSecondLevelSystemData : IVmEdeiPEKConfigSecondLevelSystemData
    {
        private IServiceOSD m_ServiceOSD;
        private IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// Null when the assigned view does not implement the VCDCX system-data interface;
        /// Initialize then makes no view changes.
        /// </summary>
        private IViEdeiPEKVCDCXConfigSecondLevelSystemData m_View;
        #region IVmEdeiPEKConfigSecondLevelSystemData Members
        /// <inheritdoc/>
        public void OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection aMode)
        {
            if (m_ServiceOSD != null)
            {
                // The mode is stored before the switch. Normal then shows both LC1 and LC2,
                // Inverted hides LC1 and keeps LC2 shown, and any other value leaves both toggles
                // as they were.
                m_ServiceOSD.LengthCounterDuringLateralInspection = aMode;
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
                // A view that does not implement the VCDCX interface is stored as null rather than
                // causing an exception.
                m_View = value as IViEdeiPEKVCDCXConfigSecondLevelSystemData;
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
                // Thirteen keys are recognised and compared exactly, case included. Keys such as
                // SpeedoGraph, ViewDirection, NumViewDirection and PhotoCounter have no case here,
                // so they change nothing.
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
                    case "ExLogo":
                        m_ServiceOSD.SystemDataEx = s;
                        break;
                    case "Temperature":
                        m_ServiceOSD.SystemDataTemperature = s;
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
            // There is no InitDEType call, so the VCDCX view gets no device-type switch.
            if (m_ServiceOSD != null && m_View != null)
            {
                m_View.SystemDataDate = m_ServiceOSD.SystemDataDate;
                m_View.SystemDataTime = m_ServiceOSD.SystemDataTime;
                m_View.SystemDataLC1 = m_ServiceOSD.SystemDataLC1;
                m_View.SystemDataLC2 = m_ServiceOSD.SystemDataLC2;
                m_View.SystemDataVideoCounter = m_ServiceOSD.SystemDataVideoCounter;
                m_View.SystemDataInclination = m_ServiceOSD.SystemDataInclination;
                m_View.SystemDataTextLine = m_ServiceOSD.SystemDataTextLine;
                // The view's single speedo item is filled from the numeric speedo toggle,
                // SystemDataSpeedoNum.
                m_View.SystemDataSpeedo = m_ServiceOSD.SystemDataSpeedoNum;
                // The crawler temperature, pressure and roll toggles are copied here, which the
                // zennoNex variant's Initialize does not do.
                m_View.SystemDataCrawlerTemperature = m_ServiceOSD.SystemDataCrawlerTemperature;
                m_View.SystemDataCrawlerPressure = m_ServiceOSD.SystemDataCrawlerPressure;
                m_View.SystemDataCrawlerRoll = m_ServiceOSD.SystemDataCrawlerRoll;
                m_View.LengthCounterDuringLateralInspection = m_ServiceOSD.LengthCounterDuringLateralInspection;
            }
            if (m_ServiceSystemData != null && m_View != null)
            {
                // Any tractor device other than None marks the tractor as known.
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
            // The OSD service must be assigned first, because this call is made without a null
            // check.
            m_ServiceOSD.DoHideSystemDataVideocounterForConfig();
        }
        /// <inheritdoc/>
        public void OnShowVideocounter()
        {
            m_ServiceOSD.DoShowSystemDataVideocounterForConfig();
        }
        /// <inheritdoc/>
        public void OnClickConfigPositionSystemData()
        {
            // Raised with this instance as sender and empty EventArgs, and it does nothing when no
            // handler is attached.
            CallConfigDetailDialog?.Invoke(this, new EventArgs());
        } 
        #endregion
    }
}
