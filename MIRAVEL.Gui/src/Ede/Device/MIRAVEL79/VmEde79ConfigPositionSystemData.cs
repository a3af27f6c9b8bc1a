/*
 * Connects the position system data config page (its view, tab page and toolbar) to the OSD and
 * system data services, and holds a small pair of vertical and horizontal scale factors.
 * Initialize subscribes to the OSD service's device and resolution events, sets view flags from
 * the system data service, and resets the tab page, so View, ViewTabpage, ServiceOSD and
 * ServiceSystemData should be set before it runs. Either OSD event is routed to the view's UI
 * thread and then refreshes the page. The refresh rescales the tab page, pushes each overlay
 * position from the OSD service into the view, hides the overlays, and, when an OSD device is
 * available, shows each one whose toggle is On. User actions such as alignment clicks and adding
 * or removing an overlay are forwarded to the tab page or toolbar, and the videocounter and Ex
 * show/hide calls go to the OSD service.
 */
using System;

using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using System.Windows.Forms;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Common;
using log4net;
using MIRAVEL.Common;

namespace MIRAVEL.Gui.Ede.Device.MIRAVEL79
{
    // <summary>
    // config scaling factor for each device
    // </summary>
    public class Ede79PosScaleFactor
    {
        /// <summary>
        /// Both factors start at 1.0, but the constructor overwrites both, so these defaults only
        /// hold until construction finishes.
        /// </summary>
        private double m_ScaleVertical = 1.0;
        private double m_ScaleHorizontal = 1.0;

        /// <summary>
        /// Values are stored as given through the properties, with no range check, so zero or
        /// negative factors are kept unchanged.
        /// </summary>
        public Ede79PosScaleFactor(double Vertical, double Horizontal)
        {
            this.Vertical = Vertical;
            this.Horizontal = Horizontal;
        }

        public double Vertical
        {
            get
            {
                return m_ScaleVertical;
            }
            set
            {
                m_ScaleVertical = value;
            }
        }
        public double Horizontal
        {
            get
            {
                return m_ScaleHorizontal;
            }
            set
            {
                m_ScaleHorizontal = value;
            }
        }
    }


    /// <summary>
    /// View model of the EdeConfig, position system data page. 
    /// </summary>
    public class VmEde79ConfigPositionSystemData : IVmEde79ConfigPositionSystemData, IEdeConfigScrollingEvents, ICoScrollableControl
    {
        #region Construction

        private IViPositionSystemDataToolbar m_ViewPositionSystemDataToolbar;
        private IViEde79ConfigPositionSystemData m_View;
        private IServiceOSD m_ServiceOSD;

        #endregion

        #region IVmEde79ConfigPositionSystemData implementation

        /// <summary>
        /// The toolbar's selection capability is read from the tab page after the overlay change,
        /// so it reflects the overlay set as it now stands.
        /// </summary>
        public void OnAddRemoveOverlay(EEde79Overlay systemData, PointPos location, bool doOverlay)
        {
            ViewTabpage.SetOverlayVisible(systemData, location, doOverlay);
            ViewPositionSystemDataToolbar.IsSelectionCapable = ViewTabpage.IsSelectionCapable;
        }

        public void OnClickOverlay()
        {
            ViewPositionSystemDataToolbar.EnableWok();
        }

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
        /// m_View is null when the assigned View does not implement
        /// IViEde79ConfigPositionSystemData, and then the position is dropped without error.
        /// </summary>
        public void OnSetNewOverlayPosition(EEde79Overlay overlay, PointPos position)
        {
            if (m_View != null)
            {
                m_View.SetNewOverlayPosition(overlay, position);
            }
        }

        /// <summary>
        /// The videocounter and Ex show/hide handlers below only forward to the OSD service and do
        /// nothing while ServiceOSD is unset.
        /// </summary>
        public void OnHideVideocounter()
        {
            if (ServiceOSD != null)
            {
                ServiceOSD.DoHideSystemDataVideocounterForConfig();
            }
        }

        public void OnShowVideocounter()
        {
            if (ServiceOSD != null)
            {
                ServiceOSD.DoShowSystemDataVideocounterForConfig();
            }
        }

        public void OnHideEx()
        {
            if (ServiceOSD != null)
            {
                ServiceOSD.DoHideSystemDataEx();
            }
        }

        public void OnShowEx()
        {
            if (ServiceOSD != null)
            {
                ServiceOSD.DoShowSystemDataEx();
            }
        }

        #endregion


        #region IVmDetailDialog implementation

        /// <summary>
        /// Selection mode lives on the tab page, so reading or writing this requires ViewTabpage to
        /// be set.
        /// </summary>
        public bool IsSelectionMode
        {
            get
            {
                return ViewTabpage.IsSelectionMode;
            }
            set
            {
                ViewTabpage.IsSelectionMode = value;
            }
        }

        public bool IsAlignmentCapable
        {
            get
            {
                return ViewTabpage.IsAlignmentCapable;
            }
        }

        public int OverlayCount
        {
            get
            {
                return ViewTabpage.OverlayCount;
            }
        }

        public IViPositionSystemDataToolbar ViewPositionSystemDataToolbar
        {
            get
            {
                return m_ViewPositionSystemDataToolbar;
            }
            set
            {
                m_ViewPositionSystemDataToolbar = value;
            }
        }

        /// <summary>
        /// The setter keeps the value only if it implements IViEde79ConfigPositionSystemData, so a
        /// view of another type reads back as null here.
        /// </summary>
        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value as IViEde79ConfigPositionSystemData;
            }
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }

        public void Initialize()
        {
            if (ServiceOSD != null)
            {
                // Removing the handlers before adding them keeps exactly one subscription per
                // event even when Initialize runs several times, because removing a handler that
                // is not attached has no effect.
                ServiceOSD.OnOSDDeviceChanged -= ServiceOSD_OnOSDDeviceChanged;
                ServiceOSD.OnResolutionChanged -= ServiceOSD_OnResolutionChanged;
                ServiceOSD.OnOSDDeviceChanged +=new EventHandler(ServiceOSD_OnOSDDeviceChanged);
                ServiceOSD.OnResolutionChanged += new EventHandler(ServiceOSD_OnResolutionChanged);
            }



            // tricky: get device
            if (ServiceSystemData != null && m_View != null)
            {

                // The flag is true for any tractor device other than None.
                m_View.IsKnownTraktor = ServiceSystemData.TractorDevice != MIRAVEL.Common.Interface.ETractorDevices.None;
            }

            // ViewTabpage is used without a null check here and in the refresh, so it must be
            // assigned before Initialize.
            ViewTabpage.Reset();


            if (ServiceSystemData != null && m_View != null)
            {

                // The checkbox is enabled outright only when an EDE device is present, reports Ok
                // and is an IEde79. For example, with no EDE device or a device in any other
                // status, it depends instead on whether the current camera device has the binned
                // property.
                if (ServiceSystemData.EdeDevice != null && ServiceSystemData.EdeDevice.DeviceStatus == EDeviceStatus.Ok && ServiceSystemData.EdeDevice is IEde79)
                {
                    m_View.AngleOfViewGraphCheckBoxEnabled = true;
                }
                else
                {
                    m_View.AngleOfViewGraphCheckBoxEnabled = CameraDevice.IsPropertyAvailable(ServiceSystemData.CurrentCameraDevice, ECameraDeviceProperties.BinnedProperty);
                }

                m_View.LengthCounterAvailable = ServiceSystemData.LengthCounterAvailable;

            }

        }

        /// <summary>
        /// When raised off the view's UI thread, BeginInvoke queues the refresh on that thread and
        /// returns at once. Otherwise, including when View or its SynchronizingObject is null, the
        /// refresh runs synchronously on the calling thread.
        /// </summary>
        private void ServiceOSD_OnResolutionChanged(object sender, EventArgs e)
        {
            if (View != null && View.SynchronizingObject != null && View.SynchronizingObject.InvokeRequired)
            {
                View.SynchronizingObject.BeginInvoke(new OSDDeviceChangedDelegate(OnOSDDeviceChanged), null);
                return;
            }

            OnOSDDeviceChanged();
        }

        /// <summary>
        /// Device changes take the same path as resolution changes, so both end in the same full
        /// refresh.
        /// </summary>
        private void ServiceOSD_OnOSDDeviceChanged(object sender, EventArgs e)
        {
            if (View != null && View.SynchronizingObject != null && View.SynchronizingObject.InvokeRequired)
            {
                View.SynchronizingObject.BeginInvoke(new OSDDeviceChangedDelegate(OnOSDDeviceChanged), null);
                return;
            }

            OnOSDDeviceChanged();
        }

        /// <summary>
        /// Parameterless to match OnOSDDeviceChanged, which is why BeginInvoke is passed null
        /// arguments.
        /// </summary>
        private delegate void OSDDeviceChangedDelegate();

        /// <summary>
        /// Rescales the page first, then pushes positions, then does a hide pass followed by a show
        /// pass. All positions and toggles are read fresh from ServiceOSD, which must be set.
        /// </summary>
        private void OnOSDDeviceChanged()
        {
            ViewTabpage.DoScaling();

            
            OnSetNewOverlayPosition(EEde79Overlay.Date, ServiceOSD.PositionSystemDataDate);
            OnSetNewOverlayPosition(EEde79Overlay.FotoCounter, ServiceOSD.PositionSystemDataFotoCounter);
            OnSetNewOverlayPosition(EEde79Overlay.Inclination, ServiceOSD.PositionSystemDataInclination);
            
            
            OnSetNewOverlayPosition(EEde79Overlay.LC1, ServiceOSD.PositionSystemDataLC1);
            OnSetNewOverlayPosition(EEde79Overlay.LC2, ServiceOSD.PositionSystemDataLC2);
            OnSetNewOverlayPosition(EEde79Overlay.Temperature, ServiceOSD.PositionSystemDataTemperature);
            OnSetNewOverlayPosition(EEde79Overlay.Time, ServiceOSD.PositionSystemDataTime);
            OnSetNewOverlayPosition(EEde79Overlay.VideoCounter, ServiceOSD.PositionSystemDataVideoCounter);
            

            // For the OSD device whose name exactly matches this string (case-sensitive), Ex, both
            // angle-of-view overlays, the text line and both speedo overlays are neither
            // positioned nor shown.
            if (!ServiceOSD.OSDDeviceName.Equals("WKI-DE KV 1214"))
            {
                OnSetNewOverlayPosition(EEde79Overlay.Ex, ServiceOSD.PositionSystemDataEx);
                OnSetNewOverlayPosition(EEde79Overlay.AngleOfViewGraph, ServiceOSD.PositionSystemDataAngleOfViewGraph);
                OnSetNewOverlayPosition(EEde79Overlay.AngleOfViewNum, ServiceOSD.PositionSystemDataAngleOfViewNum);
                OnSetNewOverlayPosition(EEde79Overlay.TextLine, ServiceOSD.PositionSystemDataTextLine);
                OnSetNewOverlayPosition(EEde79Overlay.Speedo, ServiceOSD.PositionSystemDataSpeedo);
                OnSetNewOverlayPosition(EEde79Overlay.SpeedoGraph, ServiceOSD.PositionSystemDataSpeedoGraph);

                // Every overlay is hidden first, so when no OSD device is available the page ends
                // with all overlays hidden. Otherwise the next pass sets each one from its toggle.
                ViewTabpage.SetOverlayVisible(EEde79Overlay.AngleOfViewGraph, ServiceOSD.PositionSystemDataAngleOfViewGraph, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.AngleOfViewNum, ServiceOSD.PositionSystemDataAngleOfViewNum, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.Ex, ServiceOSD.PositionSystemDataEx, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.Speedo, ServiceOSD.PositionSystemDataSpeedo, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.SpeedoGraph, ServiceOSD.PositionSystemDataSpeedoGraph, false);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.TextLine, ServiceOSD.PositionSystemDataTextLine, false);
            }
            ViewTabpage.SetOverlayVisible(EEde79Overlay.Date, ServiceOSD.PositionSystemDataDate, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.FotoCounter, ServiceOSD.PositionSystemDataFotoCounter, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.Inclination, ServiceOSD.PositionSystemDataInclination, false);

            
            ViewTabpage.SetOverlayVisible(EEde79Overlay.LC1, ServiceOSD.PositionSystemDataLC1, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.LC2, ServiceOSD.PositionSystemDataLC2, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.Temperature, ServiceOSD.PositionSystemDataTemperature, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.Time, ServiceOSD.PositionSystemDataTime, false);
            ViewTabpage.SetOverlayVisible(EEde79Overlay.VideoCounter, ServiceOSD.PositionSystemDataVideoCounter, false);
            

            // Each overlay becomes visible only when its toggle equals EEde79Toggle.On, and any
            // other value leaves it hidden. The Speedo overlay is driven by the
            // SystemDataSpeedoNum toggle.
            if (ServiceOSD.OSDDeviceAvailable)
            {
                if (!ServiceOSD.OSDDeviceName.Equals("WKI-DE KV 1214"))
                {
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.AngleOfViewGraph, ServiceOSD.PositionSystemDataAngleOfViewGraph, ServiceOSD.SystemDataAngleOfViewGraph == EEde79Toggle.On);
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.AngleOfViewNum, ServiceOSD.PositionSystemDataAngleOfViewNum, ServiceOSD.SystemDataAngleOfViewNum == EEde79Toggle.On);
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.Ex, ServiceOSD.PositionSystemDataEx, ServiceOSD.SystemDataEx == EEde79Toggle.On);
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.Speedo, ServiceOSD.PositionSystemDataSpeedo, ServiceOSD.SystemDataSpeedoNum == EEde79Toggle.On);
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.SpeedoGraph, ServiceOSD.PositionSystemDataSpeedoGraph, ServiceOSD.SystemDataSpeedoGraph == EEde79Toggle.On);
                    ViewTabpage.SetOverlayVisible(EEde79Overlay.TextLine, ServiceOSD.PositionSystemDataTextLine, ServiceOSD.SystemDataTextLine == EEde79Toggle.On);
                }
                ViewTabpage.SetOverlayVisible(EEde79Overlay.Date, ServiceOSD.PositionSystemDataDate, ServiceOSD.SystemDataDate == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.FotoCounter, ServiceOSD.PositionSystemDataFotoCounter, ServiceOSD.SystemDataFotoCounter == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.Inclination, ServiceOSD.PositionSystemDataInclination, ServiceOSD.SystemDataInclination == EEde79Toggle.On);
                
                
                ViewTabpage.SetOverlayVisible(EEde79Overlay.LC1, ServiceOSD.PositionSystemDataLC1, ServiceOSD.SystemDataLC1 == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.LC2, ServiceOSD.PositionSystemDataLC2, ServiceOSD.SystemDataLC2 == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.Temperature, ServiceOSD.PositionSystemDataTemperature, ServiceOSD.SystemDataTemperature == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.Time, ServiceOSD.PositionSystemDataTime, ServiceOSD.SystemDataTime == EEde79Toggle.On);
                ViewTabpage.SetOverlayVisible(EEde79Overlay.VideoCounter, ServiceOSD.PositionSystemDataVideoCounter, ServiceOSD.SystemDataVideoCounter == EEde79Toggle.On);
                
                

            }



        }


        #endregion



        #region IVmEdeConfigSecondLevelDialog implementation

        public event EventHandler AfterScrollVisibleComplete;

        /// <summary>
        /// Raised with a fresh EventArgs; the null check skips raising when nothing is subscribed.
        /// </summary>
        public void OnScrollVisibleComplete()
        {
            if (AfterScrollVisibleComplete != null)
            {
                AfterScrollVisibleComplete(this, new EventArgs());
            }
        }

        public event EventHandler AfterScrollInvisibleComplete;

        /// <summary>
        /// Mirrors OnScrollVisibleComplete for the end of the scroll-out.
        /// </summary>
        public void OnScrollInvisibleComplete()
        {
            if (AfterScrollInvisibleComplete != null)
            {
                AfterScrollInvisibleComplete(this, new EventArgs());
            }
        }

        /// <summary>
        /// Subscriptions are discarded, so handlers added here are never called.
        /// </summary>
        public event EventHandler CallConfigDetailDialog
        {
            add {}
            remove {}
        }

        public IServiceSystemData ServiceSystemData { get; set; }

        /// <summary>
        /// Setting the service does not attach handlers. The events are hooked only in Initialize,
        /// so the handlers stay on whichever service was set when Initialize last ran.
        /// </summary>
        public IServiceOSD ServiceOSD 
        {
            get { return m_ServiceOSD; }
            set
            {
                m_ServiceOSD = value;

            }
        }

        #endregion

    }
}
