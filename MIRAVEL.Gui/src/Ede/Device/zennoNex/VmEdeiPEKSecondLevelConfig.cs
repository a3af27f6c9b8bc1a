/*
 * Binds the zennoNex overlay settings page to the OSD and system-data services. Each toggle or
 * colour handler writes one value into IServiceOSD, and the two zero buttons reset the length
 * counters in IServiceSystemData. Initialize fills the view from both services. The services and
 * the view are injected through properties and shared by all members, and a handler that finds its
 * service unset returns without effect. Initialize must run after those properties are set.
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
    /// View-model for the zennoNex overlay settings page. It covers overlay on or off, shading, font
    /// colours, clearing the overlay text and zeroing the length counters.
    /// </summary>
    [Obfuscation(Exclude=false,ApplyToMembers=true,Feature="Apply to member renaming,loop renaming,proxy creation;")]
    public class VmEdeiPEKSecondLevelConfig : IVmEdeiPEKSecondLevelConfig
    {
        /// <summary>
        /// Set only through the cast in the View property; it stays null for a view of another
        /// type, and Initialize then skips all view updates.
        /// </summary>
        private IViEdeiPEKSecondLevelConfig m_View;
        private IServiceOSD m_ServiceOSD;
        private IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// Called when the presenter should initialize its view
        /// </summary>
        public void Initialize()
        {
            if (m_ServiceOSD != null && m_View != null)
            {
                m_View.Overlay = m_ServiceOSD.Overlay;
                m_View.DataShading = m_ServiceOSD.DataShading;
                m_View.TextShading = m_ServiceOSD.TextShading;
                m_View.FontColor = m_ServiceOSD.FontColor;
                m_View.FontColorSystemline = m_ServiceOSD.FontColorSystemline;
                m_View.SystemlineShading = m_ServiceOSD.SystemlineShading;
                // TextShadingEnable comes from TextShadingAvailable, not from the TextShading
                // toggle copied just above; the two are independent values.
                m_View.TextShadingEnable = m_ServiceOSD.TextShadingAvailable;
                // The device-type switch comes after the values are copied, the reverse of the
                // order on the system-data tab. The device name must equal the DE03 string
                // exactly, case included.
                m_View.InitDeType(m_ServiceOSD.OSDDeviceName.Equals("zennoNex-DE03 SW"));
            }
            if (m_ServiceSystemData != null && m_View != null)
            {
                // The LC1 zero button depends on the tractor device: any value other than None
                // sets it to true.
                m_View.SetToZeroButtonLC1Known = m_ServiceSystemData.TractorDevice != MIRAVEL.Common.Interface.ETractorDevices.None;
                // The LC2 zero button is visible only when the system-data service reports LISY
                // mode.
                m_View.SetToZeroButtonLC2Visible = m_ServiceSystemData.LISYMode;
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
                m_View = value as IViEdeiPEKSecondLevelConfig;
            }
        }

        /// <inheritdoc/>
        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }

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

        #region IVmiPEKSecondLevelConfig Members
        /// <inheritdoc/>
        public void OnClickClearOverlay()
        {
            if (m_ServiceOSD != null)
            {
                // Clearing is delegated entirely to the service, and no view state is updated
                // here.
                m_ServiceOSD.ClearOverlayText();
            }            
        }

        public void OnClickDistanceToZero()
        {
            // Reads through the property rather than the field, and both return the same
            // reference. Without the service, the click is ignored.
            if (ServiceSystemData != null)
            {
                ServiceSystemData.LC1 = 0.0;
            }
        }

        public void OnClickLisyDistanceToZero()
        {
            if (ServiceSystemData != null)
            {
                // LC2 is reset the same way as LC1. Initialize shows the button for it only in
                // LISY mode.
                ServiceSystemData.LC2 = 0.0;
            }
        }

        /// <inheritdoc/>
        public void OnClickToggleOverlay(EEde79Toggle overlay)
        {
            // Each toggle and colour handler here follows one pattern: the value goes straight to
            // the matching OSD property, or nothing happens when no service is set.
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.Overlay = overlay;
            }
        }
        /// <inheritdoc/>
        public void OnClickToggleTextShading(EEde79Toggle textShading)
        {
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.TextShading = textShading;
            }
        }
        /// <inheritdoc/>
        public void OnClickToggleSystemlineShading(EEde79Toggle textShading)
        {
            if (m_ServiceOSD != null)
            {
                // The parameter is named textShading, but its value goes to SystemlineShading, not
                // TextShading.
                m_ServiceOSD.SystemlineShading = textShading;
            }
        }

        /// <inheritdoc/>
        public void OnClickToggleDataShading(EEde79Toggle dataShading)
        {
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.DataShading = dataShading;
            }
        }
        /// <inheritdoc/>
        public void OnClickFontColor(EEde79FontColor fontColor)
        {
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.FontColor = fontColor;
            }
        }
        /// <inheritdoc/>
        public void OnClickFontColorSystemline(EEde79FontColor fontColor)
        {
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.FontColorSystemline = fontColor;
            }
        }
        /// <inheritdoc/>
        public void OnClickConfigSystemData()
        {
            // Raised with this instance as sender and empty EventArgs, and it does nothing when no
            // handler is attached.
            CallConfigDetailDialog?.Invoke(this, new EventArgs());
        }
        /// <inheritdoc/>
        public event EventHandler CallConfigDetailDialog; 
        #endregion
    }
}
