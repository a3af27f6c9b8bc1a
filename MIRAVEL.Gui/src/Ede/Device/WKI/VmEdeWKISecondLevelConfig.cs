/*
 * View model for a second-level WKI settings page. Initialize fills the view from the OSD service,
 * the system data service, the WKI device and a macro wrapper. The click handlers push user
 * choices back to those same objects. The services, EdeWKI and View are injected through
 * properties before Initialize. The macro wrapper is fetched lazily from the container on first
 * use and then reused. Most handlers skip their work when the target service or device is null.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.WKI;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.WKI;

namespace MIRAVEL.Gui.Ede.Device.WKI
{
    /// <summary>
    /// Model of connection configuration of WKI.
    /// </summary>
    public class VmEdeWKISecondLevelConfig : IVmEdeWKISecondLevelConfig, IVmEdeConfigSecondLevelDialog
    {
        /// <summary>
        /// Cached container instance, filled by WkiMacroWrapper on first access.
        /// </summary>
        private IMacroWrapper m_MacroWrapper;
        private IViEdeWKISecondLevelConfig m_View;
        private IEdeWKI m_EdeWki;
        private IServiceOSD m_ServiceOSD;
        private IServiceSystemData m_ServiceSystemData;

        public void Initialize()
        {
            if ((m_ServiceOSD != null) && (m_View != null))
            {
                this.m_View.Overlay = m_ServiceOSD.Overlay;
                this.m_View.DataShading = m_ServiceOSD.DataShading;
                this.m_View.TextShading = m_ServiceOSD.TextShading;

                // Maps the device flag to the view enum: true gives EAccuracyDistanceHigh, false
                // gives EAccuracyDistanceLow.
                if (this.EdeWKI.LCHighAccuracy)
                {
                    m_View.AccuracyDistance = EAccuracyDistance.EAccuracyDistanceHigh;
                }
                else
                {
                    m_View.AccuracyDistance = EAccuracyDistance.EAccuracyDistanceLow;
                }
            }
            if ((m_ServiceSystemData != null) && (m_View != null))
            {
                // The LC1 zero flag is true whenever TractorDevice is anything but Unknown. The
                // LC2 zero button is visible only when LISYMode is set.
                m_View.SetToZeroButtonLC1Known = (m_ServiceSystemData.TractorDevice != MIRAVEL.Common.Interface.ETractorDevices.Unknown);
                m_View.SetToZeroButtonLC2Visible = m_ServiceSystemData.LISYMode;
            }

            if (this.WkiMacroWrapper != null)
            {
                // The wrapper receives the current device on every Initialize, so a device
                // assigned after construction still reaches it before MacroIsRunning is read.
                this.WkiMacroWrapper.EdeWKI = this.EdeWKI;

                if (m_View != null)
                {
                    this.m_View.MakroRunning = this.WkiMacroWrapper.MacroIsRunning;
                    this.m_View.AutoStartMakro = this.EdeWKI.AutoStartMakro;
                }
            }
        }

        /// <summary>
        /// Die aktuelle IMacroWrapper - Implementierung<br/>
        /// The actual IMacroWrapper - implementation.
        /// </summary>
        private IMacroWrapper WkiMacroWrapper
        {
            get
            {
                // The container is asked only while the cache is null. If it returns null, the
                // lookup is tried again on the next access.
                if (this.m_MacroWrapper == null)
                {
                    m_MacroWrapper = ContainerProvider.GetInstance<IMacroWrapper>();
                }

                return m_MacroWrapper;
            }
        }
        #region IVmEdeWKIConfig-Member

        /// <summary>
        /// View of the config.
        /// </summary>
        public IViEdeConfigSecondLevelDialog View
        {
            get { return m_View; }
            // A view that does not implement IViEdeWKISecondLevelConfig is stored as null.
            // Initialize then skips all view updates, and the getter returns null.
            set { m_View = value as IViEdeWKISecondLevelConfig; }
        }

        #endregion

        #region IVmEdeConfigSecondLevelTabPage-Member

        /// <summary>
        /// Parent-Config.
        /// </summary>
        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }

        /// <summary>
        /// Instanz von <see cref="Hardware.Interface.Ede.Device.WKI.IEdeWKI"/>; <br/>
        /// Instance of <see cref="Hardware.Interface.Ede.Device.WKI.IEdeWKI"/>.
        /// </summary>
        public IEdeWKI EdeWKI
        {
            get
            {
                return m_EdeWki;
            }
            set
            {
                this.m_EdeWki = value;
            }
        }

        public IServiceOSD ServiceOSD
        {
            get
            {
                return m_ServiceOSD;
            }
            set
            {
                this.m_ServiceOSD = value;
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
                this.m_ServiceSystemData = value;
            }
        }

        #endregion

        /// <summary>
        /// Delets the entire overlay text.
        /// </summary>
        public void OnClickClearOverlay()
        {
            if(m_ServiceOSD != null)
            {
                m_ServiceOSD.ClearOverlayText();
            }
        }

        public void OnClickDistanceToZero()
        {
            if(ServiceSystemData != null)
            {
                // Sets the LC1 counter to 0.0 through the system data service.
                ServiceSystemData.LC1 = 0.0;
            }
        }
        
        public void OnClickLisyDistanceToZero()
        {
            if (ServiceSystemData != null)
            {
                // Resets LC2. The matching button is made visible in Initialize only in LISY mode.
                ServiceSystemData.LC2 = 0.0;
            }
        }

        public void OnClickToggleOverlay(EEde79Toggle overlay)
        {
            if(m_ServiceOSD != null)
            {
                m_ServiceOSD.Overlay = overlay;
            }
        }

        public void OnClickToggleTextShading(EEde79Toggle textShading)
        {
            if(m_ServiceOSD != null)
            {
                m_ServiceOSD.TextShading = textShading;
            }
        }

        public void OnClickToggleDataShading(EEde79Toggle dataShading)
        {
            if(m_ServiceOSD != null)
            {
                m_ServiceOSD.DataShading = dataShading;
            }
        }

        public void OnClickFontColor(EEde79FontColor fontColor)
        {
            if(m_ServiceOSD != null)
            {
                m_ServiceOSD.FontColor = fontColor;
            }
        }

        public void OnClickConfigSystemData()
        {
            // The event is raised only when a handler is subscribed, with this view model as
            // sender and empty event args.
            if(CallConfigDetailDialog != null)
            {
                CallConfigDetailDialog(this, new System.EventArgs());
            }
        }

        public event System.EventHandler CallConfigDetailDialog;

        public void OnClickTTLLow()
        {
            if(this.EdeWKI != null)
            {
                this.EdeWKI.TTLLow();
            }
        }

        public void OnClickTTLHigh()
        {
            if(this.EdeWKI != null)
            {
                this.EdeWKI.TTLHigh();
            }
        }

        public void OnClickAccuracyDistance(EAccuracyDistance aAccuracyDistance)
        {
            // Any enum value other than High or Low leaves LCHighAccuracy unchanged.
            if(aAccuracyDistance == EAccuracyDistance.EAccuracyDistanceHigh)
            {
                this.EdeWKI.LCHighAccuracy = true;
            }
            else if(aAccuracyDistance == EAccuracyDistance.EAccuracyDistanceLow)
            {
                this.EdeWKI.LCHighAccuracy = false;
            }

        }

        public void OnClickAutoStartMakro(bool aAutoStartMakro)
        {
            this.EdeWKI.AutoStartMakro = aAutoStartMakro;
        }

        public void OnClickStartMacroMacro()
        {
            // Both macro handlers go through the lazily created wrapper and do nothing when the
            // container supplies no instance.
            if(this.WkiMacroWrapper != null)
            {
                this.WkiMacroWrapper.StartMacro();
            }
        }

        public void OnClickStopMacroMacro()
        {
            if(this.WkiMacroWrapper != null)
            {
                this.WkiMacroWrapper.StopMacro();
            }
        }
    }
}
