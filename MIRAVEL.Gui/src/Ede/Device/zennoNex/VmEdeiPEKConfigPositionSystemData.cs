/*
 * Acts as the view model for a configuration page where on-screen system-data overlays such as
 * date, time, counters and temperature are positioned and shown or hidden. Toolbar and tab-page
 * actions are forwarded to ViewTabpage and the toolbar, position updates go to the view, and
 * requests to show or hide the video counter and Ex overlay go to ServiceOSD. Initialize must run
 * after ServiceOSD, View and ServiceSystemData are assigned, because it subscribes to the
 * service's device and resolution change events and sets flags on the view. Either event leads to
 * OnOSDDeviceChanged on the view's UI thread. That method rescales the tab page, re-reads every
 * overlay position from the service and rebuilds visibility from the service's toggles.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede.Device;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.Ede.Device.zennoNex
{
    /// <summary>
    /// Most members delegate to ViewTabpage, m_View or ServiceOSD, and none of them checks
    /// ViewTabpage for null, so it must be assigned before any handler, property or device-change
    /// event is used.
    /// </summary>
    public class VmEdeiPEKConfigPositionSystemData : IVmEdeiPEKConfigPositionSystemData
    {
        #region Variables
    	/// <summary>
    	/// Toolbar for the position page; its IsSelectionCapable is refreshed after each overlay
    	/// add or remove, and EnableWok is called when an overlay is clicked.
    	/// </summary>
    	IViPositionSystemDataToolbar m_ViewPositionSystemDataToolbar;
        /// <summary>
        /// Holds the view only when it implements IViEde79ConfigPositionSystemData, because the
        /// View setter uses an "as" cast; any other view type leaves this null, and the null checks
        /// below then skip position updates and initial flags.
        /// </summary>
        IViEde79ConfigPositionSystemData m_View;        
        IServiceOSD m_ServiceOSD;
        #endregion
        #region EventHandler
        /// <summary>
        /// Shows or hides one overlay at the given location, then copies the tab page's
        /// IsSelectionCapable to the toolbar; the copy must come after the change so the toolbar
        /// reflects the new set of overlays.
        /// </summary>
        public void OnAddRemoveOverlay(EEde79Overlay systemData, PointPos location, bool doOverlay)
        {
            ViewTabpage.SetOverlayVisible(systemData, location, doOverlay);
            ViewPositionSystemDataToolbar.IsSelectionCapable = ViewTabpage.IsSelectionCapable;
        }
        /// <summary>
        /// A click on any overlay only enables the toolbar through EnableWok; the overlay itself is
        /// not passed on.
        /// </summary>
        public void OnClickOverlay()
        {
            ViewPositionSystemDataToolbar.EnableWok();
        }
        /// <summary>
        /// Predefined, horizontal and vertical alignment clicks are passed straight to the tab
        /// page, which applies them.
        /// </summary>
        public void OnClickPAlign(EEde79PredefinedAlignment palign)
        {
            ViewTabpage.DoPAlign(palign);
        }
        public void OnClickHAlign(EHAlignment halign)
        {
            ViewTabpage.DoHAlign(halign);
        }
        public void OnClickVAlign(EVAlignment valign)
        {
            ViewTabpage.DoVAlign(valign);
        }
        /// <summary>
        /// Position changes go to m_View, not to ViewTabpage, and are silently dropped when no view
        /// of the expected type is set.
        /// </summary>
        public void OnSetNewOverlayPosition(EEde79Overlay overlay, PointPos position)
        {
            if (m_View != null)
            {
                m_View.SetNewOverlayPosition(overlay, position);                
            }
        }
        /// <summary>
        /// These four show/hide handlers require that ServiceOSD, when it is set, also implements
        /// IEde79SecondLevelSystemData; the null check only covers an unassigned service.
        /// </summary>
        public void OnHideVideocounter()
        {
            if (ServiceOSD != null) { (ServiceOSD as IEde79SecondLevelSystemData).DoHideSystemDataVideocounterForConfig(); }
        }
        public void OnShowVideocounter()
        {
            if (ServiceOSD != null) { (ServiceOSD as IEde79SecondLevelSystemData).DoShowSystemDataVideocounterForConfig(); }
        }
        public void OnHideEx()
        {
            if (ServiceOSD != null) { (ServiceOSD as IEde79SecondLevelSystemData).DoHideSystemDataEx(); }
        }
        public void OnShowEx()
        {
            if (ServiceOSD != null) { (ServiceOSD as IEde79SecondLevelSystemData).DoShowSystemDataEx(); }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Selection mode is stored in the tab page, so reading or writing it needs ViewTabpage to
        /// be assigned.
        /// </summary>
        public bool IsSelectionMode 
        {
            get { return ViewTabpage.IsSelectionMode; }
            set { ViewTabpage.IsSelectionMode = value; }
        }
        public bool IsAlignmentCapable
        {
            get { return ViewTabpage.IsAlignmentCapable; }
        }
        /// <summary>
        /// Number of overlays as reported by the tab page; this class keeps no count of its own.
        /// </summary>
        public int OverlayCount 
        {
            get { return ViewTabpage.OverlayCount; }
        }

        #region interface IVmEde79ConfigPositionSystemData
        public IViPositionSystemDataToolbar ViewPositionSystemDataToolbar 
        {
            get { return m_ViewPositionSystemDataToolbar; }
            set { m_ViewPositionSystemDataToolbar = value; }
        }
        #endregion
        #region interface IVmEdeConfigSecondLevelDialog
        /// <summary>
        /// The getter returns the narrowed m_View, so after assigning a view of another type this
        /// property reads back as null.
        /// </summary>
        public IViEdeConfigSecondLevelDialog View
        {
            get { return m_View; }
            set { m_View = value as IViEde79ConfigPositionSystemData; }
        }
        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }
        /// <summary>
        /// Add and remove do nothing, so handlers attached to this event are never stored or
        /// raised.
        /// </summary>
        public event EventHandler CallConfigDetailDialog
        {
            add {}
            remove {}
        }
        #endregion
        #region interface IVmEde79ConfigSystemData
        /// <summary>
        /// Read only by Initialize, to decide the view's IsKnownTraktor flag.
        /// </summary>
        public IServiceSystemData ServiceSystemData { get; set; }

        #endregion
        #region interface IVmEdeConfigSecondLevel
        public IServiceOSD ServiceOSD 
        {
            get { return m_ServiceOSD; }
            set { m_ServiceOSD = value; }
        }
        #endregion


        #endregion
        #region methods
        /// <summary>
        /// Call once after wiring the services and view; each call adds another pair of event
        /// subscriptions, and each extra pair would run the overlay rebuild again for a single
        /// event.
        /// </summary>
        public void Initialize()
        {
            if (ServiceOSD != null)
            {
                // Device changes and resolution changes are both routed to the same rebuild, since
                // either one can change scaling and overlay positions.
                ServiceOSD.OnOSDDeviceChanged +=  new EventHandler(ServiceOSD_OnOSDDeviceChanged);
                (ServiceOSD as IEde79ConfigPositionSystemData).OnResolutionChanged +=  new EventHandler(ServiceOSD_OnResolutionChanged);
                // The device-type flag applies only to views implementing the zennoNex interface; it
                // is true only for the "zennoNex-DE03 SW" device.
                if (m_View != null && m_View is IViEdeiPEKConfigPositionSystemData)
                {
                    (m_View as IViEdeiPEKConfigPositionSystemData)?.InitDeType(ServiceOSD.OSDDeviceName.Equals("zennoNex-DE03 SW"));
                }
            }

            // IsKnownTraktor is true for any tractor device other than ETractorDevices.Unknown; it
            // is set only when both the system-data service and a typed view exist.
            if (ServiceSystemData != null && m_View != null)
            {
                m_View.IsKnownTraktor = (ServiceSystemData.TractorDevice != MIRAVEL.Common.Interface.ETractorDevices.Unknown);
            }
        }
        /// <summary>
        /// The event may be raised on a non-UI thread. When the view's SynchronizingObject reports
        /// InvokeRequired, the rebuild is queued on that thread with BeginInvoke and this handler
        /// returns without waiting. Otherwise, including when no view or synchronizing object is
        /// set, it runs on the raising thread.
        /// </summary>
        void ServiceOSD_OnResolutionChanged(object sender, EventArgs e)
        {
            if (View != null && View.SynchronizingObject != null && View.SynchronizingObject.InvokeRequired)
            {
                View.SynchronizingObject.BeginInvoke(new OSDDeviceChangedDelegate(OnOSDDeviceChanged), null);
            }
            else
            {
                OnOSDDeviceChanged();
            }
        }
        /// <summary>
        /// Same thread-marshalling logic as the resolution handler, so both events end in the same
        /// rebuild.
        /// </summary>
        void ServiceOSD_OnOSDDeviceChanged(object sender, EventArgs e)
        {
            if (View != null && View.SynchronizingObject != null && View.SynchronizingObject.InvokeRequired)
            {
                View.SynchronizingObject.BeginInvoke(new OSDDeviceChangedDelegate(OnOSDDeviceChanged), null);
            }
            else
            {
                OnOSDDeviceChanged();
            }
        }
        /// <summary>
        /// Parameterless delegate used to hand OnOSDDeviceChanged to BeginInvoke.
        /// </summary>
        private delegate void OSDDeviceChangedDelegate();
        /// <summary>
        /// Rebuilds the whole overlay layout from the OSD service in a fixed order: scale, move
        /// each overlay to its stored position, hide each overlay, then show the ones whose toggle
        /// is On while a device is available.
        /// </summary>
        void OnOSDDeviceChanged()
        {
            // Rescales the tab page before any position or visibility is applied.
            ViewTabpage.DoScaling();
            // set new overlays
            this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataDate, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataDate);
            this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataFotoCounter, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataFotoCounter);
            this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataInclination, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataInclination);
            this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataLC1, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataLC1);
            this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataLC2, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataLC2);
            this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataTemperature, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataTemperature);
            this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataTime, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataTime);
            this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataVideoCounter, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataVideoCounter);
            // For the device named "WKI-DE KV 1214", the six extended overlays (Ex, both
            // angle-of-view overlays, text line and both speedometer overlays) are neither moved
            // nor hidden nor shown here, so they keep whatever state the tab page already had.
            if (!ServiceOSD.OSDDeviceName.Equals("WKI-DE KV 1214"))
            {
                this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataEx, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataEx);
                this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataAngleOfViewGraph, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataAngleOfViewGraph);
                this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataAngleOfViewNum, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataAngleOfViewNum);
                this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataTextLine, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataTextLine);
                this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataSpeedo, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataSpeedo);
                this.OnSetNewOverlayPosition(EEde79Overlay.SystemDataSpeedoGraph, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataSpeedoGraph);
                // set new visibilities
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataAngleOfViewGraph, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataAngleOfViewGraph, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataAngleOfViewNum, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataAngleOfViewNum, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataEx, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataEx, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataSpeedo, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataSpeedo, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataSpeedoGraph, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataSpeedoGraph, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataTextLine, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataTextLine, false);
            }

            // Every base overlay is hidden first. If OSDDeviceAvailable is false, all of them stay
            // hidden, and so do the extended ones unless the device is the one named above.
            ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataDate, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataDate, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataFotoCounter, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataFotoCounter, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataInclination, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataInclination, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataLC1, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataLC1, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataLC2, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataLC2, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataTemperature, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataTemperature, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataTime, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataTime, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataVideoCounter, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataVideoCounter, false);


            // Each overlay is made visible only when its toggle equals EEde79Toggle.On. For
            // example, with SystemDataDate On, the date overlay is shown at
            // PositionSystemDataDate; any other value leaves it hidden from the step above.
            if (this.ServiceOSD.OSDDeviceAvailable)
            {
                if (!ServiceOSD.OSDDeviceName.Equals("WKI-DE KV 1214"))
                {
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataAngleOfViewGraph, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataAngleOfViewGraph, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataAngleOfViewGraph == EEde79Toggle.On);
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataAngleOfViewNum, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataAngleOfViewNum, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataAngleOfViewNum == EEde79Toggle.On);
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataEx, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataEx, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataEx == EEde79Toggle.On);
                    // The Speedo overlay follows the SystemDataSpeedoNum toggle, while the graph
                    // variant follows SystemDataSpeedoGraph.
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataSpeedo, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataSpeedo, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataSpeedoNum == EEde79Toggle.On);
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataSpeedoGraph, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataSpeedoGraph, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataSpeedoGraph == EEde79Toggle.On);
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataTextLine, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataTextLine, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataTextLine == EEde79Toggle.On);
                }
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataDate, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataDate, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataDate == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataFotoCounter, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataFotoCounter, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataFotoCounter == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataInclination, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataInclination, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataInclination == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataLC1, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataLC1, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataLC1 == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataLC2, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataLC2, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataLC2 == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataTemperature, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataTemperature, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataTemperature == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataTime, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataTime, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataTime == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SystemDataVideoCounter, (this.ServiceOSD as IEde79ConfigPositionSystemData).PositionSystemDataVideoCounter, (this.ServiceOSD as IEde79SecondLevelSystemData).SystemDataVideoCounter == EEde79Toggle.On);
                
            }
        }
        #endregion

        #region interface IEdeConfigScrollingEvents
        /// <summary>
        /// Raised by OnScrollVisibleComplete and OnScrollInvisibleComplete when the page's scroll
        /// animations finish.
        /// </summary>
        public event EventHandler AfterScrollVisibleComplete;
        public event EventHandler AfterScrollInvisibleComplete;
        /// <summary>
        /// Raises AfterScrollVisibleComplete with this instance as sender and empty event data; it
        /// does nothing when there are no subscribers.
        /// </summary>
        public void OnScrollVisibleComplete()
        {
            if (AfterScrollVisibleComplete != null)
            {
                AfterScrollVisibleComplete(this, new EventArgs());
            }
        }
        /// <summary>
        /// Counterpart for the invisible scroll; it likewise does nothing without subscribers.
        /// </summary>
        public void OnScrollInvisibleComplete()
        {
            if (AfterScrollInvisibleComplete != null)
            {
                AfterScrollInvisibleComplete(this, new EventArgs());
            }
        }
        #endregion
    }
}
