/*
 * Drives the view model of a laser-scanning pipe measurement page. It reacts to Bob and Ede status
 * changes and to system-data events, mirrors pan and rotation angles into an IViMeasurementLaser
 * view, and in automatic mode steers the camera head through the measuring points. Reset is the
 * hub that device-status, laser-constant and reset-button events lead to: it loads camera
 * constants into LaserMeasurement and may start a chain of hardware events and System.Timers
 * timers (UPC change, laser on, delay, MoveCamera, position reached). Three waiting flags shared
 * by that chain decide whether the view lets the user set a measuring point. Angle and position
 * events only take effect after SetActive(true), and View must be assigned before Reset or device
 * events run, while derived classes supply the angle tables, the measurement object and the
 * instruction and measuring-button logic.
 */
using MIRAVEL.Common;
using MIRAVEL.Common.Configuration;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Measurement.Interface;
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Measurement
{
    /// <summary>
    /// Basisklasse der laserscannenden Rohrvermessung
    /// </summary>
    public abstract class VmMeasurementLaser : VmMeasurement, IVmMeasurementLaser
    {
        #region protected properties

        /// <summary>
        /// Logger named after VmMeasurementLaser itself, because GetCurrentMethod in a field
        /// initializer runs inside this class's constructor; derived classes therefore log under
        /// the same name.
        /// </summary>
        public readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region private member

        /// <summary>
        /// Flag, ob die App aktiv ist
        /// </summary>
        private bool m_AppRunning = false;
        /// <summary>
        /// Starts true and is cleared whenever the head cannot be driven: a position not reached,
        /// an invalid angle pair, no camera control, the Argus4 path of Reset, or unmet
        /// preconditions for automatic rotation. OnPanAngleChanged recomputes the measuring-point
        /// button only while it is false, and OnClickClose stops the head only while it is true.
        /// </summary>
        private bool m_AutomaticRotation = true;
        /// <summary>
        /// Set once OnCameraPositionReached has been attached to the Bop, so repeated device-status
        /// events do not attach the handler again; nothing in this class sets it back to false.
        /// </summary>
        private bool m_OnCamPosReachedSubscribed = false;
        /// <summary>
        /// Remembers that SetActive(true) switched the Bop's automatic autofocus off, so
        /// SetActive(false) switches it back on only in that case.
        /// </summary>
        private bool m_SaveAutoFocusAutomaticOn = false;
        /// <summary>
        /// Tilt-head mode read from the Bop when the page was activated in automatic mode; on
        /// deactivation a false value switches tilt-head mode off, otherwise the upright picture is
        /// set.
        /// </summary>
        private bool m_SaveCameraModusTiltHead = false;
        /// <summary>
        /// Makes HeadForNextMeasPoint use AutoRotAngleLeft instead of AutoRotAngleRight; Reset sets
        /// it from the sign of the rotation angle, and the laser-delay timer clears it before
        /// moving on.
        /// </summary>
        private bool m_AutoRotLeft = false;

        /// <summary>
        /// Ede model cast to IEdeDataMode on each device-status change; null when the Ede does not
        /// implement it, in which case SetEdeDataMode only logs.
        /// </summary>
        private IEdeDataMode m_EDEMode = null;
        private IBop m_Bop = null;
        private IMaxiQuick m_MaxiQuick = null;

        /// <summary>
        /// aktueller Maschinentyp
        /// </summary>
        protected ECameraDevices m_camDevice = ECameraDevices.None;

        /// <summary>
        /// Direction angles, used for IsValidMeasuringPoint, the camera drawing and as the pan
        /// target of later measuring points.
        /// </summary>
        private double m_PanAngle = 0;
        private double m_RotAngle = 0;
        /// <summary>
        /// Original angles, only displayed: formatted with one decimal and a degree sign, so 12.34
        /// becomes 12.3° (with the current culture's decimal separator), and passed to the drawing
        /// tooltip.
        /// </summary>
        private double m_OrigPanAngle = 0;
        private double m_OrigRotAngle = 0;

        /// <summary>
        /// Flag, ob auf Position der Kamera gewartet wird
        /// </summary>
        private bool m_WaitingForCamPosition = false;
        /// <summary>
        /// Delay between the UPC reading false and switching the laser on; created on first use and
        /// reused afterwards. System.Timers.Timer repeats by default, so its Elapsed handler stops
        /// it to make it fire once.
        /// </summary>
        private System.Timers.Timer m_TimerLaserOnAfterUpcChanged = null;
        /// <summary>
        /// Delay between the laser reporting on and driving the head to the next measuring point;
        /// no SynchronizingObject is set on it, so Elapsed is raised on a thread-pool thread.
        /// </summary>
        private System.Timers.Timer m_TimerHeadForNextMeasPointAfterLaserOnChanged = null;
        /// <summary>
        /// Last known diameter auto-measurement status of the MaxiQuick; writes through the
        /// AutoMeasurementStatus property notify derived classes, direct writes to this field do
        /// not.
        /// </summary>
        private MIRAVEL.Hardware.Interface.Common.EAutoMeasurementStatus m_AutoMeasurementStatus = EAutoMeasurementStatus.Unknown;
        /// <summary>
        /// Result flags of the diameter auto-measurement, exposed to derived classes; Reset clears
        /// all three when it runs in manual mode.
        /// </summary>
        private bool m_AutoMeas_Successful = false;
        private bool m_AutoMeas_Failed = false;
        private bool m_AutoMeas_Cancelled = false;
        /// <summary>
        /// true, falls eine neue gueltige Messung angezeigt wird
        /// </summary>
        protected bool m_MeasurementValid = false;
        /// <summary>
        /// Camera-position drawing taken from View.CamView whenever View is assigned; every use in
        /// this class checks it for null.
        /// </summary>
        private IViMeasurementCamPosition m_CamVisualization = null;

        private IViMeasurementLaser m_View = null;

        /// <summary>
        /// Starts as Manual; SetModeSelectButtons and OnDeviceStatusChanged force it to Automatic
        /// when diameter auto-measurement is not offered or the Bob is not running.
        /// </summary>
        private MIRAVEL.Gui.Interface.Measurement.EMeasurementMode m_MeasurementMode = EMeasurementMode.Manual;

        #endregion

        #region abstract methods/properties
        /// <summary>
        /// Rotation targets per measuring point when the head starts at a rotation angle of zero or
        /// below; indexed by the next measuring-point index minus one, and Reset needs at least
        /// MaxNumMeasuringPoint entries before it starts automatic rotation.
        /// </summary>
        public abstract double[] AutoRotAngleRight
        {
            get;
        }
        /// <summary>
        /// Rotation targets per measuring point when the head starts at a positive rotation angle;
        /// same indexing and length rule as the right-hand table.
        /// </summary>
        public abstract double[] AutoRotAngleLeft
        {
            get;
        }
        /// <summary>
        /// Pan target per measuring point, but HeadForNextMeasPoint reads only element 0; later
        /// points keep the current pan angle.
        /// </summary>
        public abstract double[] AutoPanAngle
        {
            get;
        }
        /// <summary>
        /// Measurement object that receives the camera parameters, judges angle pairs and supplies
        /// the next measuring-point index.
        /// </summary>
        public abstract IMeasurementLaserIntern LaserMeasurement
        {
            get;
        }
        /// <summary>
        /// Called by the AutoMeasurementStatus setter, and only when the value actually changes.
        /// </summary>
        protected abstract void AutoMeasurementStatusChanged();
        /// <summary>
        /// Called by the MeasurementMode setter after the new mode is stored and the laser has been
        /// switched to match it.
        /// </summary>
        protected abstract void MeasurementModeChanged();
        public abstract EMeasurementLaserMode MeasurementLaserMode
        {
            get;
        }
        /// <summary>
        /// Called after angle, position, laser and reset changes so the view's instruction text
        /// follows the current waiting flags and errors.
        /// </summary>
        public abstract void UpdateInstruction();
        public abstract void OnClickMessKnopf();
        #endregion

        #region BOP-Accessor
        /// <summary>
        /// Bop and MaxiQuick are both casts of the same ModelBob, refreshed in
        /// OnDeviceStatusChanged; either is null when the Bob does not implement that interface.
        /// </summary>
        protected IBop Bop
        {
            get
            {
                return m_Bop;
            }
        }
        protected IMaxiQuick MaxiQuick
        {
            get
            {
                return m_MaxiQuick;
            }
        }
        #endregion

        /// <summary>
        /// Setting the type also chooses the dash-line side of the camera drawing: FgkHP, FgkHp,
        /// Hcam80XL and HcamV4 clear DashLineLeft, every other type sets it. Without a drawing only
        /// the field changes.
        /// </summary>
        public ECameraDevices CamType
        {
            get
            {
                return m_camDevice;
            }
            set
            {
                m_camDevice = value;
                //nur im SimTest-Look relevant!
                if (m_CamVisualization != null)
                {
                    if ((m_camDevice == ECameraDevices.FgkHP)
                        || (CamType == ECameraDevices.FgkHp)
                        || (m_camDevice == ECameraDevices.Hcam80XL) || (m_camDevice == ECameraDevices.HcamV4))
                    {
                        m_CamVisualization.DashLineLeft = false;
                    }
                    else
                    {
                        m_CamVisualization.DashLineLeft = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true for the listed camera types and for Cam3DSLysis; Argus4 counts only when
        /// system data exist and report a Lisy board, and any other type, for example Cam3DX or
        /// None, returns false.
        /// </summary>
        private bool IsSupportedCam(ECameraDevices aCamType)
        {
            switch (aCamType)
            {
                case ECameraDevices.Cam3DS:
                case ECameraDevices.FgkXL:
                case ECameraDevices.FgkHP:
                case ECameraDevices.FtkXL:
                case ECameraDevices.Hcam80HP:
                case ECameraDevices.Hcam90XL:
                case ECameraDevices.HcamV5:
                case ECameraDevices.Hcam100HP:
                case ECameraDevices.FgkLf:
                case ECameraDevices.FtkLf:
                case ECameraDevices.Hcam300MP:
                case ECameraDevices.HcamV4:
                case ECameraDevices.Argus5:
                case ECameraDevices.FgkHp:
                case ECameraDevices.Hcam80XL:
                    break;
                case ECameraDevices.Cam3DSLysis:
                    break;
                default:
                    if ((ServiceSystemData != null) &&
                        (ServiceSystemData.LisyBoardAvailable) &&
                        (aCamType == ECameraDevices.Argus4))
                        break;

                    else
                        return false;
            }
            return true;
        }

        #region Accessors
        public double PanDirectionAngle
        {
            get
            {
                return m_PanAngle;
            }
            set
            {
                m_PanAngle = value;
            }
        }
        public double RotDirectionAngle
        {
            get
            {
                return m_RotAngle;
            }
            set
            {
                m_RotAngle = value;
            }
        }
        public double PanOriginalAngle
        {
            get
            {
                return m_OrigPanAngle;
            }
            set
            {
                m_OrigPanAngle = value;
            }
        }
        public double RotOriginalAngle
        {
            get
            {
                return m_OrigRotAngle;
            }
            set
            {
                m_OrigRotAngle = value;
            }
        }
        #endregion

        public bool AutomaticRotation
        {
            get
            {
                return m_AutomaticRotation;
            }
            set
            {
                m_AutomaticRotation = value;
            }
        }
        /// <summary>
        /// Set by HeadForNextMeasPoint while the head moves and cleared when the position is
        /// reported; while set, the measuring-point button stays disabled.
        /// </summary>
        public bool WaitingForCamPosition
        {
            get
            {
                return m_WaitingForCamPosition;
            }
            set
            {
                m_WaitingForCamPosition = value;
            }
        }
        /// <summary>
        /// Set while the tilt-head sequence waits for the head to reach its rest position and for
        /// the UPC delay to run out; blocks the measuring-point button.
        /// </summary>
        protected bool WaitingForCamNullPosition { get; set; }
        /// <summary>
        /// Set from the moment the sequence requests the laser until the delay after laser-on has
        /// run out; also blocks the measuring-point button.
        /// </summary>
        protected bool WaitingForLaserOn { get; set; }


        #region IVmMeasurement
        /// <summary>
        /// Runs the Bob status handling once so the page matches the current hardware, then
        /// subscribes to system-data changes; removing before adding keeps a repeated call from
        /// subscribing twice, since delegates for the same method and target compare equal.
        /// </summary>
        public override void Initializing()
        {
            OnBobStatusChanged();

            if (ServiceSystemData != null)
            {
                ServiceSystemData.OnSystemDataChanged -= new SystemDataChangedEventHandler(ServiceSystemData_OnSystemDataChanged);
                ServiceSystemData.OnSystemDataChanged += new SystemDataChangedEventHandler(ServiceSystemData_OnSystemDataChanged);
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the base class Initialize.
        /// </summary>
        void IVmMeasurementLaser.Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Ignored while the page is inactive. Pan and rotation updates are taken only when the
        /// system data report valid angles; the angle fields are written on the event thread, then
        /// the UI handler runs through a blocking Invoke when the view needs marshalling. New laser
        /// constants end in a full Reset.
        /// </summary>
        void ServiceSystemData_OnSystemDataChanged(object sender, ESystemData aDataType)
        {
            if (m_AppRunning == false)
            {
                return;
            }
            switch (aDataType)
            {
                case ESystemData.PanAngle:
                    if (ServiceSystemData.AnglesValid)
                    {
                        m_PanAngle = ServiceSystemData.PanDirectionAngle.Value;
                        m_OrigPanAngle = ServiceSystemData.PanOriginalAngle.Value;
                        if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                        {
                            SynchronizingObject.Invoke(new OnAngleChanged(OnPanAngleChanged), new object[0]);
                        }
                        else
                        {
                            OnPanAngleChanged();
                        }
                    }
                    break;
                case ESystemData.RotAngle:
                    if (ServiceSystemData.AnglesValid)
                    {
                        m_RotAngle = ServiceSystemData.RotDirectionAngle.Value;
                        m_OrigRotAngle = ServiceSystemData.RotOriginalAngle.Value;
                        if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                        {
                            SynchronizingObject.Invoke(new OnAngleChanged(OnRotAngleChanged), null);
                        }
                        else
                        {
                            OnRotAngleChanged();
                        }
                    }
                    break;
                case ESystemData.LaserConstants:
                    if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                    {
                        SynchronizingObject.Invoke(new OnLaserConstantsReceivedDelegate(OnLaserConstantsReceived), null);
                    }
                    else
                    {
                        OnLaserConstantsReceived();
                    }
                    break;
            }
        }
        /// <summary>
        /// Null when no view is attached; callers then run their UI handlers directly on the
        /// calling thread.
        /// </summary>
        public override System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                if (m_View != null)
                {
                    return m_View.SynchronizingObject;
                }
                else
                {
                    return null;
                }
            }
        }
        public override void OnDeviceChanged()
        {
        }
        #endregion

        /// <summary>
        /// Decides whether the user may pick a measurement mode: only when the MaxiQuick offers
        /// diameter auto-measurement and the laser mode is MaxiChecker, with the selector shown
        /// only while the Ede runs. Otherwise the mode is forced to Automatic and the selector
        /// hidden. Without a Bop nothing changes.
        /// </summary>
        private void SetModeSelectButtons()
        {
            if (m_Bop != null)
            {
                if ((m_MaxiQuick != null) &&
                        m_MaxiQuick.AutoMeasurementDiameterAvailable &&
                            (MeasurementLaserMode == EMeasurementLaserMode.MaxiChecker))
                {
                    View.Mode = MeasurementLaserMode;
                    View.MeasurementMode = MeasurementMode;
                    if ((ModelEde != null) &&
                        (ModelEde.DeviceStatus == EDeviceStatus.Run))
                    {
                        View.MeasurementModeSelectVisible = true;
                    }
                    else
                    {
                        View.MeasurementModeSelectVisible = false;
                    }
					// An Idle status is stored without notification, any other goes through the
					// setter; with Unknown stored, Idle is taken silently while Started fires
					// AutoMeasurementStatusChanged.
					if(m_MaxiQuick.AutoMeasurementDiameterStatus != EAutoMeasurementStatus.Idle)
	                    AutoMeasurementStatus = m_MaxiQuick.AutoMeasurementDiameterStatus;
					else
						m_AutoMeasurementStatus = m_MaxiQuick.AutoMeasurementDiameterStatus;
                    // Removing before adding keeps a single subscription however often this method
                    // runs.
                    m_MaxiQuick.OnAutoMeasurementDiameterStatusChanged -= new EventHandler(m_Bob_OnAutoMeasurementDiameterStatusChanged);
                    m_MaxiQuick.OnAutoMeasurementDiameterStatusChanged += new EventHandler(m_Bob_OnAutoMeasurementDiameterStatusChanged);
                }
                else
                {
                    MeasurementMode = EMeasurementMode.Automatic;
                    View.MeasurementMode = EMeasurementMode.Automatic;
                    View.MeasurementModeSelectVisible = false;
                }
            }
        }

        /// <summary>
        /// Central reaction to Bob or Ede status: requires a view, refreshes the device casts and
        /// subscriptions when both models exist, resets the page, shows or clears the measure line
        /// by camera type and copies the Ede status to the view.
        /// </summary>
        void OnDeviceStatusChanged()
        {
            if (m_View == null)
            {
                return;
            }

            if ((ModelBob != null) && (ModelEde != null))
            {
                m_EDEMode = ModelEde as IEdeDataMode;
                if (m_MaxiQuick != null)
                {
                    // Detached from the previous MaxiQuick before the casts are replaced, so the
                    // old device no longer pushes status changes into this page.
                    m_MaxiQuick.OnAutoMeasurementDiameterStatusChanged -= new EventHandler(m_Bob_OnAutoMeasurementDiameterStatusChanged);
                }
                m_Bop = (ModelBob as IBop);
                m_MaxiQuick = (ModelBob as IMaxiQuick);
                SetModeSelectButtons();

                if ((m_Bop != null) && (ModelBob.DeviceStatus == EDeviceStatus.Run))
				{ // BOB ist angeschlossen
					if (log.IsInfoEnabled)
					{ // BOB hat Status RUN
						log.Info("OnDeviceStatusChanged Bob Status->Run");
					}
                    if (!m_OnCamPosReachedSubscribed)
                    {
                        m_Bop.OnCameraPositionReached += new CamMotionEventHandler(m_Bob_OnCameraPositionReached);
                        m_OnCamPosReachedSubscribed = true;
                    }
                    // In automatic mode the laser follows the page state: on while active, off
                    // while inactive.
                    if (MeasurementMode == EMeasurementMode.Automatic)
                    {
                        m_Bop.Laser = m_AppRunning;
                    }
                }
                else
                {
                    // Without a running Bop only automatic mode remains, and the mode selector is
                    // hidden.
                    View.MeasurementMode = EMeasurementMode.Automatic;
                    MeasurementMode = EMeasurementMode.Automatic;
                    View.MeasurementModeSelectVisible = false;
                }

                SetEdeDataMode();
            }
            else
            {
                if (log.IsInfoEnabled)
                {
                    log.Info("OnDeviceStatusChanged Ede oder Bob nicht aktiv! Status->Stop");
                }
                m_View.Status = EDeviceStatus.Stop;
            }
            // Runs in every case past the view check, because Reset needs the view and rebuilds
            // the page even when a device is missing.
            Reset();
            if (log.IsInfoEnabled)
            {
                log.Info("OnDeviceStatusChanged Ede Status->Run");
            }
            // While active the measure line is overlaid at the screen centre: horizontal for
            // Cam3DSLysis, FgkLf, FtkLf and Argus4, vertical for every other type including None.
            // While inactive those four clear the horizontal line, the other listed types clear
            // the vertical one, and None or unlisted types clear both.
            if (m_AppRunning)
            {
                switch (CamType)
                {
                    case ECameraDevices.None:
					case ECameraDevices.Cam3DS:
					case ECameraDevices.Cam3DX:
					case ECameraDevices.FtkXL:
					case ECameraDevices.Hcam90XL:
					case ECameraDevices.HcamV5:
					case ECameraDevices.HcamV4:
                    default:
                        ServiceOSD.OverlayMeasureLineScreenCenterVertical();
                        break;
                    case ECameraDevices.Cam3DSLysis:
					case ECameraDevices.FgkLf:
					case ECameraDevices.FtkLf:
                    case ECameraDevices.Argus4:
                        ServiceOSD.OverlayMeasureLineScreenCenterHorizontal();
                        break;

                    case ECameraDevices.FgkXL:
                    case ECameraDevices.FgkHP:
                    case ECameraDevices.Hcam80HP:
					case ECameraDevices.Hcam100HP:
					case ECameraDevices.Hcam300MP:
                    case ECameraDevices.FgkHp:
                    case ECameraDevices.Hcam80XL:
                    case ECameraDevices.Argus5:
                        ServiceOSD.OverlayMeasureLineScreenCenterVertical();
                        break;
                }
            }
            else
            {
                switch (CamType)
                {
					case ECameraDevices.Cam3DS:
					case ECameraDevices.Cam3DX:
					case ECameraDevices.FtkXL:
					case ECameraDevices.Hcam90XL:
					case ECameraDevices.HcamV5:
					case ECameraDevices.HcamV4:
                    case ECameraDevices.FgkXL:
                    case ECameraDevices.FgkHP:
                    case ECameraDevices.Hcam80HP:
					case ECameraDevices.Hcam100HP:
					case ECameraDevices.Hcam300MP:
                    case ECameraDevices.FgkHp:
                    case ECameraDevices.Hcam80XL:
                    case ECameraDevices.Argus5:
                        ServiceOSD.ClearMeasureLineScreenCenterVertical();
                        break;
                    case ECameraDevices.Cam3DSLysis:
					case ECameraDevices.FgkLf:
					case ECameraDevices.FtkLf:
                    case ECameraDevices.Argus4:
                        ServiceOSD.ClearMeasureLineScreenCenterHorizontal();
                        break;

                    case ECameraDevices.None:
                    default:
                        ServiceOSD.ClearMeasureLineScreenCenterVertical();
                        ServiceOSD.ClearMeasureLineScreenCenterHorizontal();
                        break;
                }
            }

            if (ModelEde != null)
            {
                m_View.Status = ModelEde.DeviceStatus;
            }
            else
            {
                m_View.Status = EDeviceStatus.Stop;

            }

            if (log.IsInfoEnabled)
            {
                log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " (Leave)");
            }
        }
        /// <summary>
        /// Lets the base class handle the Bob status first, then rebuilds this page; Initializing
        /// also goes through here.
        /// </summary>
        public override void OnBobStatusChanged()
        {
            if (log.IsDebugEnabled)
            {
                log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " (Enter)");
            }

            base.OnBobStatusChanged();

            OnDeviceStatusChanged();
        }

        /// <summary>
        /// Same order as for the Bob: base handling first, then the page is rebuilt by
        /// OnDeviceStatusChanged.
        /// </summary>
        public override void OnEdeStatusChanged()
        {
            if (log.IsInfoEnabled)
            {
                log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " (Enter)");
            }
            base.OnEdeStatusChanged();
            OnDeviceStatusChanged();

            if (log.IsInfoEnabled)
            {
                log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " (Leave)");
            }
        }
        /// <summary>
        /// While the page is active, shows the original rotation angle, recomputes the button
        /// (valid angle pair and none of the three waiting flags) and redraws the camera. Example:
        /// a valid pair while WaitingForLaserOn is true still leaves the button disabled.
        /// </summary>
        public void OnRotAngleChanged()
        {
            if (m_AppRunning)
            {
                if (m_View != null)
                {
                    m_View.RotationAngle = string.Format("{0:0.0}", m_OrigRotAngle) + "°";
                    m_View.SetMeasPointEnable = LaserMeasurement.IsValidMeasuringPoint(m_RotAngle, m_PanAngle) && !m_WaitingForCamPosition && !WaitingForCamNullPosition && !WaitingForLaserOn;
                    UpdateInstruction();
                }
                if (m_CamVisualization != null)
                {
                    m_CamVisualization.Draw(m_PanAngle, m_RotAngle);
                    m_CamVisualization.SetTooltip(m_OrigRotAngle, m_OrigPanAngle);
                }
            }
        }
        /// <summary>
        /// Same as OnRotAngleChanged for the pan angle, except that the measuring-point button is
        /// recomputed only while automatic rotation is off.
        /// </summary>
        public void OnPanAngleChanged()
        {
            if (m_AppRunning)
            {
                if (m_View != null)
                {
                    m_View.PanAngle = string.Format("{0:0.0}", m_OrigPanAngle) + "°";
                    if (m_AutomaticRotation == false)
                    {
                        m_View.SetMeasPointEnable = LaserMeasurement.IsValidMeasuringPoint(m_RotAngle, m_PanAngle) && !m_WaitingForCamPosition && !WaitingForCamNullPosition && !WaitingForLaserOn;
                    }
                    UpdateInstruction();
                }
                if (m_CamVisualization != null)
                {
                    m_CamVisualization.Draw(m_PanAngle, m_RotAngle);
                    m_CamVisualization.SetTooltip(m_OrigRotAngle, m_OrigPanAngle);
                }
            }
        }
        /// <summary>
        /// New laser constants make the loaded camera parameters stale, so the whole page is reset.
        /// </summary>
        public void OnLaserConstantsReceived()
        {
            if (log.IsInfoEnabled)
            {
                log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            Reset();
        }
        private delegate void OnAngleChanged();
        private delegate void OnCameraPositionReachedDelegate(CamMotionEventArgs e);
        private delegate void OnLaserConstantsReceivedDelegate();

        /// <summary>
        /// Ends the wait started by HeadForNextMeasPoint. A position not reached stops automatic
        /// rotation; an invalid angle pair also stops it and disables the button, while a valid
        /// pair enables the button and focuses the view when it implements IFocusable.
        /// </summary>
        private void OnCameraPositionReached(CamMotionEventArgs e)
        {
            if (m_AppRunning)
            {
                if (log.IsInfoEnabled)
                {
                    log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " IsValidMeasuringPoint = " + LaserMeasurement.IsValidMeasuringPoint(e.RotAngle, e.PanAngle).ToString()
                                                                                + "; e.RotAngle = " + e.RotAngle.ToString()
                                                                                + "; e.PanAngle = " + e.PanAngle.ToString() + "; NextMeasPointIdx = " + LaserMeasurement.GetNextMeasPointIdx());
                }
				m_WaitingForCamPosition = false;
				if(e.PositionReached == false)
				{
					m_AutomaticRotation = false; // und weiter gehts nicht, falls kein Motor dran oder der Motor den Kopf nicht erreicht!
				}
                if (LaserMeasurement.IsValidMeasuringPoint(e.RotAngle, e.PanAngle) == false)
                {
                    m_AutomaticRotation = false;
                    m_View.SetMeasPointEnable = false;
                }
                else
                {
                    m_View.SetMeasPointEnable = true;
                    IFocusable focusInterface = View as IFocusable;
                    if (focusInterface != null)
                    {
                        focusInterface.SetFocus();
                    }
                }
                UpdateInstruction();
            }
        }
        /// <summary>
        /// Acts only when the Bop reports UPC false: it detaches itself so later UPC changes do not
        /// restart the sequence, then starts the delay before the laser goes on. The key
        /// TimeAfterUpc is read with 200 as second argument, and Interval is in milliseconds.
        /// </summary>
        private void m_Bop_OnUPCChanged(object sender, EventArgs e)
        {
            if (m_Bop == null)
            {
                return;
            }
            if (m_Bop.UPC == false)
            {
                m_Bop.OnUPCChanged -= m_Bop_OnUPCChanged; // Event kurz wieder deregistiert, dann der Laser eingeschaltet
                if (m_TimerLaserOnAfterUpcChanged == null)
                {
                    m_TimerLaserOnAfterUpcChanged = new System.Timers.Timer();
                    m_TimerLaserOnAfterUpcChanged.Interval = (int)ConfigurationManager.Instance.GetValue("TimeAfterUpc", 200); // get this from the config file
                    m_TimerLaserOnAfterUpcChanged.Elapsed += new System.Timers.ElapsedEventHandler(m_TimerLaserOnAfterUpcChanged_Elapsed);
                }
                m_TimerLaserOnAfterUpcChanged.Start();
            }
        }

        /// <summary>
        /// Stops the laser-on and next-point delays of an abandoned sequence.
        /// </summary>
        private void StopMeasPointTimers()
        {
            // A null timer was never created, so there is nothing to stop.
            if (m_TimerLaserOnAfterUpcChanged != null)
                m_TimerLaserOnAfterUpcChanged.Stop();
            if (m_TimerHeadForNextMeasPointAfterLaserOnChanged != null)
                m_TimerHeadForNextMeasPointAfterLaserOnChanged.Stop();
        }

        /// <summary>
        /// Runs on a thread-pool thread. The rest-position wait is over; the laser-changed handler
        /// is attached once and WaitingForLaserOn is raised before the laser is requested, so the
        /// button stays blocked through the following laser delay.
        /// </summary>
        private void m_TimerLaserOnAfterUpcChanged_Elapsed(object sender, EventArgs e)
        {
            WaitingForCamNullPosition = false;
            m_TimerLaserOnAfterUpcChanged.Stop();
            m_Bop.OnLaserChanged -= new EventHandler(m_Bop_OnLaserChanged);
            m_Bop.OnLaserChanged += new EventHandler(m_Bop_OnLaserChanged);
            WaitingForLaserOn = true;
            m_Bop.Laser = true;
        }

        /// <summary>
        /// Marshals itself onto the UI thread first. Only a laser that reads on continues the
        /// sequence: the handler detaches, keeps WaitingForLaserOn set and starts the
        /// TimeAfterLaser delay (read with 4000 as second argument) before the head moves.
        /// </summary>
        private void m_Bop_OnLaserChanged(object sender, EventArgs e)
        {
            // hier nur einschalten ist provisorisch, abschalten muss irgendwo anders passieren, z.B. im Select-Dialog.
			if(SynchronizingObject != null && SynchronizingObject.InvokeRequired)
			{
				SynchronizingObject.BeginInvoke(new EventHandler(m_Bop_OnLaserChanged), new object[] { sender, e });
				return;
			}
            if (m_Bop == null)
            {
                return;
            }
            if (m_Bop.Laser)
            {
                m_Bop.OnLaserChanged -= m_Bop_OnLaserChanged;
                WaitingForLaserOn = true;
                UpdateInstruction();
                if (m_TimerHeadForNextMeasPointAfterLaserOnChanged == null)
                {
                    m_TimerHeadForNextMeasPointAfterLaserOnChanged = new System.Timers.Timer();
                    m_TimerHeadForNextMeasPointAfterLaserOnChanged.Interval = (int)ConfigurationManager.Instance.GetValue("TimeAfterLaser", 4000); // get this from the config file
                    m_TimerHeadForNextMeasPointAfterLaserOnChanged.Elapsed += new System.Timers.ElapsedEventHandler(m_TimerHeadForNextMeasPointAfterLaserOnChanged_Elapsed);
                }
                m_TimerHeadForNextMeasPointAfterLaserOnChanged.Start();
            }
        }

        /// <summary>
        /// Marshalled to the UI thread because the timer raises Elapsed on a thread-pool thread.
        /// Clears the laser wait, forces the right-hand rotation table and drives the head to the
        /// next measuring point.
        /// </summary>
        private void m_TimerHeadForNextMeasPointAfterLaserOnChanged_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
			if(SynchronizingObject != null && SynchronizingObject.InvokeRequired)
			{
				SynchronizingObject.BeginInvoke(new System.Timers.ElapsedEventHandler(m_TimerHeadForNextMeasPointAfterLaserOnChanged_Elapsed), new object[] { sender, e });
				return;
			}
            WaitingForLaserOn = false;
            m_TimerHeadForNextMeasPointAfterLaserOnChanged.Stop();
            m_AutoRotLeft = false; // falls noch nicht False ist...
            HeadForNextMeasPoint();
            UpdateInstruction();
        }

        /// <summary>
        /// Bop event handler: forwards to OnCameraPositionReached, queued on the UI thread through
        /// BeginInvoke when marshalling is needed.
        /// </summary>
        private void m_Bob_OnCameraPositionReached(object sender, CamMotionEventArgs e)
        {
            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
            {
                SynchronizingObject.BeginInvoke(new OnCameraPositionReachedDelegate(OnCameraPositionReached), new object[] { e });
            }
            else
            {
                OnCameraPositionReached(e);
            }
        }
        /// <summary>
        /// Reads the status from the MaxiQuick rather than from the event, so queued calls all
        /// apply the latest value and the setter skips repeats.
        /// </summary>
        private void m_Bob_OnAutoMeasurementDiameterStatusChanged(object sender, EventArgs e)
        {
            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
            {
                // auch hier muss der Handler gebeginnt invoked werden, da im Aufgerufenen OnAutoRumpDevices_OnStepDeviceStatusChanged
                // beim Ermessen auf die Hardwarebuttons (IsButtonEnabled) gepollt wird, die leider synchro gehen..
                SynchronizingObject.BeginInvoke(new EventHandler(m_Bob_OnAutoMeasurementDiameterStatusChanged), new object[] { sender, e });
            }
            else
            {
                if (MaxiQuick != null)
                {
                    AutoMeasurementStatus = MaxiQuick.AutoMeasurementDiameterStatus;
                }
            }
        }
        /// <summary>
        /// The setter notifies derived classes only on a real change.
        /// </summary>
        protected EAutoMeasurementStatus AutoMeasurementStatus
        {
            get
            {
                return m_AutoMeasurementStatus;
            }
            set
            {
                if (value != m_AutoMeasurementStatus)
                {
                    m_AutoMeasurementStatus = value;
                    AutoMeasurementStatusChanged();
                }
            }
        }
        protected bool AutoMeas_Successful
        {
            get
            {
                return m_AutoMeas_Successful;
            }
            set
            {
                m_AutoMeas_Successful = value;
            }
        }
        protected bool AutoMeas_Failed
        {
            get
            {
                return m_AutoMeas_Failed;
            }
            set
            {
                m_AutoMeas_Failed = value;
            }
        }
        protected bool AutoMeas_Cancelled
        {
            get
            {
                return m_AutoMeas_Cancelled;
            }
            set
            {
                m_AutoMeas_Cancelled = value;
            }
        }
        /// <summary>
        /// Switching the mode drives the laser: Automatic turns it on only while the page is
        /// active, Manual always turns it off; setting the same mode again does nothing.
        /// </summary>
        public MIRAVEL.Gui.Interface.Measurement.EMeasurementMode MeasurementMode
        {
            get
            {
                return m_MeasurementMode;
            }
            set
            {
                if (m_MeasurementMode != value)
                {
                    m_MeasurementMode = value;
                    if (m_Bop != null)
                    {
                        if (m_MeasurementMode == EMeasurementMode.Automatic)
                        {
                            m_Bop.Laser = m_AppRunning;
                        }
                        else
                        {
                            m_Bop.Laser = false;
                        }
                    }
                    // nach obigem verwenden der eben gesetzten Werte!
                    MeasurementModeChanged();
                }
            }
        }
        /// <summary>
        /// naechsten Messpunkt anfahren
        /// </summary>
        public void HeadForNextMeasPoint() // diese kommt vom Drehtisch, von der Drehtisch-einschalt-Funktion oder vom Callback
        {
            // The table index is the next measuring-point index minus one, so the next index must
            // be at least 1. For next index 1 (element 0) rotation and pan both come from the
            // tables; for later points only rotation does, e.g. next index 3 reads element 2 and
            // keeps the current pan angle.
            int nextMPIndex = LaserMeasurement.GetNextMeasPointIdx() - 1;
            if (m_Bop != null)
            {
                if (m_Bop.CameraControlAvailable)
                {
                    m_Bop.HighAngleAccuracy = false;
                    if (nextMPIndex == 0)
                    {
                        if (m_AutoRotLeft)
                            m_Bop.MoveCamera(AutoRotAngleLeft[nextMPIndex], AutoPanAngle[nextMPIndex]);
                        else
                            m_Bop.MoveCamera(AutoRotAngleRight[nextMPIndex], AutoPanAngle[nextMPIndex]);
                    }
                    else
                    {
                        if (m_AutoRotLeft)
                            m_Bop.MoveCamera(AutoRotAngleLeft[nextMPIndex], m_PanAngle);
                        else
                            m_Bop.MoveCamera(AutoRotAngleRight[nextMPIndex], m_PanAngle);
                    }
                    // The button stays blocked until OnCameraPositionReached clears this flag;
                    // without camera control automatic rotation is dropped instead.
                    m_WaitingForCamPosition = true;
                }
                else
                {
                    m_WaitingForCamPosition = false;
                    m_AutomaticRotation = false;
                }
            }
        }
        /// <summary>
        /// Rebuilds the page from the current system data and needs an assigned view. Pending UPC
        /// and laser handlers are detached, the waiting flags cleared and both timers stopped
        /// before anything else. Simulation and the Lisy board each return early; the remaining
        /// path loads laser constants and angles, then by mode either starts the automatic head
        /// sequence or stops a running diameter auto-measurement.
        /// </summary>
        public void Reset()
        {
            if (this.log.IsDebugEnabled)
            {
                this.log.Debug(System.Reflection.MethodBase.GetCurrentMethod().Name + " (Enter)");
            }

            if (m_Bop != null)
            {
                m_Bop.OnUPCChanged -= m_Bop_OnUPCChanged;
                m_Bop.OnLaserChanged -= m_Bop_OnLaserChanged;
            }
            WaitingForCamNullPosition = false;
            WaitingForLaserOn = false;
            StopMeasPointTimers();

            string errMsg = null;
            m_MeasurementValid = false;
            int camConst1 = 0;
            int camConst2 = 0;
            int camConst3 = 0;
            ETractorDevices tractor = ETractorDevices.None;

            // Defaults shown until a branch below fills in the camera type and constants.
            m_View.camDevice = EnumHelper.GetText(ECameraDevices.None);
            m_View.camConst1 = "n/a";
            m_View.camConst2 = "n/a";
            m_View.camConst3 = "n/a";

            m_View.LateralCamDevice = ECameraDevices.None;

            if (m_CamVisualization != null)
            {
                m_CamVisualization.ShowAngleText = false;
            }
            SetModeSelectButtons();
            // An active page shows the measuring-point page with scrolling, an inactive one
            // without.
            if (m_AppRunning == true)
            {
                m_View.ShowSetMeasPointPage();
            }
            else
            {
                m_View.ShowSetMeasPointPageNoScroll();
            }

            // Simulated camera: Cam3DS with fixed constants, written to the field directly so the
            // dash-line update in the CamType setter does not run; measuring points are reset and
            // the method returns before any mode handling.
            if (m_View.SimulateCam == true)
            {
                camConst1 = 167;
                camConst2 = 224;
                camConst3 = 304;
                m_camDevice = ECameraDevices.Cam3DS;      

                m_View.camDevice = EnumHelper.GetText(m_camDevice);
                m_View.camConst1 = System.Convert.ToString(camConst1);
                m_View.camConst2 = System.Convert.ToString(camConst2);
                m_View.camConst3 = System.Convert.ToString(camConst3);

                //---------- Set camera parameter -----------
                try
                {
                    this.LaserMeasurement.SetCameraParams(m_camDevice, camConst1, camConst2, camConst3);
                }
                catch
                {
                    errMsg = string.Format(resMessageText.Measurement_CamNotSupported, EnumHelper.GetText(m_camDevice));
                }
                LaserMeasurement.ResetMeasuringPoints();
                return;
            }
            else
            {
                if (this.log.IsInfoEnabled)
                {
                    this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " ModelEde.DeviceStatus = " + ModelEde.DeviceStatus.ToString("g"));
                }
                // With a Lisy board the camera type comes from the lateral device in LISY mode and
                // from the main device otherwise, but only an Argus4 main device continues; any
                // other yields the Lisy-only message. This path returns without the mode handling
                // below.
                if (ServiceSystemData.LisyBoardAvailable == true)
                {
                    if (ServiceSystemData.LISYMode == true)
                    {
                        CamType = ServiceSystemData.LateralCameraDevice;
                    }
                    else
                    {
                        CamType = ServiceSystemData.CameraDevice;
                    }
                    if (ServiceSystemData.CameraDevice == ECameraDevices.Argus4)
                    {
                        // A missing Argus4 calibration is reported, yet the angles and constants
                        // are still shown and the parameters still set; an exception there
                        // replaces the message.
                        if (ServiceSystemData.Argus4CalibValid == false)
                        {
                            errMsg = resMessageText.Measurement_LoadCameraCalibFirst;
                        }
                        m_View.camDevice = EnumHelper.GetText(ServiceSystemData.CameraDevice);
                        m_View.camConst1 = string.Format("{0:0.00}", ServiceSystemData.Argus4CalibK1);
                        m_View.camConst2 = string.Format("{0:0.00}", ServiceSystemData.Argus4CalibK2);
                        m_View.camConst3 = "--";
                        m_PanAngle = ServiceSystemData.PanDirectionAngle.Value;
                        m_RotAngle = ServiceSystemData.RotDirectionAngle.Value;
                        m_OrigPanAngle = ServiceSystemData.PanOriginalAngle.Value;
                        m_OrigRotAngle = ServiceSystemData.RotOriginalAngle.Value;
                        if (m_CamVisualization != null)
                        {
                            m_CamVisualization.Draw(m_PanAngle, m_RotAngle);
                            m_CamVisualization.SetTooltip(m_OrigRotAngle, m_OrigPanAngle);
                        }
                        m_View.RotationAngle = string.Format("{0:0.0}", m_OrigRotAngle) + "°";
                        m_View.PanAngle = string.Format("{0:0.0}", m_OrigPanAngle) + "°";
                        m_View.SetMeasPointEnable = LaserMeasurement.IsValidMeasuringPoint(m_RotAngle, m_PanAngle) && !m_WaitingForCamPosition && !WaitingForCamNullPosition && !WaitingForLaserOn;
                        m_View.Diameter = "";
                        m_View.ClassDN = "";
                        // Automatic rotation is off on this path, so pan updates also refresh the
                        // button.
                        m_AutomaticRotation = false;
                        {
                            try
                            {
                                // Argus4 takes its two calibration values; another type chosen
                                // through the lateral device is set with zero constants.
                                if (m_camDevice == ECameraDevices.Argus4)
                                {
                                    LaserMeasurement.SetCameraParams(m_camDevice, ServiceSystemData.Argus4CalibK1, ServiceSystemData.Argus4CalibK2);
                                }
                                else
                                {
                                    LaserMeasurement.SetCameraParams(CamType, 0, 0, 0);
                                }
                            }
                            catch
                            {
                                if (this.log.IsInfoEnabled)
                                {
                                    this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " Exception beim Setzen der Kamera Parameter: Cam-Type:"
                                            + m_camDevice.ToString("g") + "; Cam-Consts:"
                                            + System.Convert.ToString(ServiceSystemData.Argus4CalibK1) + ", "
                                            + System.Convert.ToString(ServiceSystemData.Argus4CalibK2));
                                }
                                errMsg = string.Format(resMessageText.Measurement_CamNotSupported, EnumHelper.GetText(m_camDevice));
                            }
                        }
                    }
                    else
                    {
                        errMsg =
                                string.Format(resMessageText.Measurement_LisyCardDNDFArgus4Only);
                    }
                    if (string.IsNullOrEmpty(errMsg) == false)
                    {
                        m_View.Instruction = errMsg;
                        m_View.SetMeasPointEnable = false;
                    }
                    else
                    {
                        UpdateInstruction();
                    }
                    return; // Der Rest im Else Bereich war das alte
                }
                if (this.log.IsInfoEnabled)
                {
                    this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " LaserConstantsValid = " + ServiceSystemData.LaserConstantsValid.ToString());
                }
                // Without valid laser constants the view keeps its n/a defaults, and automatic
                // mode below reports invalid camera parameters.
                if (ServiceSystemData.LaserConstantsValid == true)
                {
                    camConst1 = ServiceSystemData.LaserConstant1.Value;
                    camConst2 = ServiceSystemData.LaserConstant2.Value;
                    camConst3 = ServiceSystemData.LaserConstant3.Value;
                    tractor = ServiceSystemData.TractorDevice;
                    if (this.log.IsInfoEnabled)
                    {
                        this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " Kamerawerte übernommen");
                    }
                    m_View.camDevice = EnumHelper.GetText(ServiceSystemData.CameraDevice);
                    m_View.camConst1 = System.Convert.ToString(camConst1);
                    m_View.camConst2 = System.Convert.ToString(camConst2);
                    m_View.camConst3 = System.Convert.ToString(camConst3);

                    // The tractor decides whether the lateral camera is measured: always for
                    // Fgk300, in LISY mode for Fkt300 and Ftk300, and for any other tractor only
                    // when an FKT is connected and LISY mode is on. The choice goes through
                    // CamType, so it also sets the dash-line side.
                    switch (tractor)
                    {
                        case ETractorDevices.Fgk300:
                            View.LateralCamInfoVisible = true;
                            View.LateralCamDevice = ServiceSystemData.LateralCameraDevice;
                            CamType = ServiceSystemData.LateralCameraDevice;
                            break;
                        case ETractorDevices.Fkt300:
                        case ETractorDevices.Ftk300:
                            if (ServiceSystemData.LISYMode == true)
                            {
                                View.LateralCamInfoVisible = true;
                                View.LateralCamDevice = ServiceSystemData.LateralCameraDevice;
                                CamType = ServiceSystemData.LateralCameraDevice;
                            }
                            else
                            {
                                CamType = ServiceSystemData.CameraDevice;
                                View.LateralCamInfoVisible = false;
                            }
                            break;
                        default:
                            if ((ServiceSystemData.IsFKTConnected == true)
                                && (ServiceSystemData.LISYMode == true))
                            {
                                View.LateralCamInfoVisible = true;
                                View.LateralCamDevice = ServiceSystemData.LateralCameraDevice;
                                CamType = ServiceSystemData.LateralCameraDevice;
                            }
                            else
                            {
                                CamType = ServiceSystemData.CameraDevice;
                                View.LateralCamInfoVisible = false;
                            }
                            break;
                    }
                    // Camera constants are hidden for HcamV3 and VideoPrinzip.
                    View.CamConstsVisible = ((CamType != ECameraDevices.HcamV3) && (CamType != ECameraDevices.VideoPrinzip));
                    // Unsupported types skip parameter and angle loading here; automatic mode
                    // below reports them as not supported.
                    if (IsSupportedCam(m_camDevice) == true)
                    {
                        if (LaserMeasurement != null)
                        {
                            // Measuring points are reset before SetCameraParams; a failure there
                            // is logged and turned into the not-supported message.
                            LaserMeasurement.ResetMeasuringPoints();
                            //---------- Set camera parameter -----------
                            try
                            {
                                LaserMeasurement.SetCameraParams(m_camDevice, camConst1, camConst2, camConst3);
                            }
                            catch
                            {
                                if (this.log.IsInfoEnabled)
                                {
                                    this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " Exception beim Setzen der Kamera Parameter: Cam-Type:"
                                            + m_camDevice.ToString("g") + "; Cam-Consts:"
                                            + System.Convert.ToString(camConst1) + ", "
                                            + System.Convert.ToString(camConst2) + ", "
                                            + System.Convert.ToString(camConst3));
                                }
                                errMsg = string.Format(resMessageText.Measurement_CamNotSupported, EnumHelper.GetText(m_camDevice));
                            }
                        }
                        // Invalid angles show 0° and draw the camera at zero, while the angle
                        // fields keep their earlier values.
                        if (ServiceSystemData.AnglesValid == true)
                        {
                            if (this.log.IsInfoEnabled)
                            {
                                this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " AnglesValid = true");
                            }
                            m_PanAngle = ServiceSystemData.PanDirectionAngle.Value;
                            m_RotAngle = ServiceSystemData.RotDirectionAngle.Value;
                            m_OrigPanAngle = ServiceSystemData.PanOriginalAngle.Value;
                            m_OrigRotAngle = ServiceSystemData.RotOriginalAngle.Value;
                            if (m_CamVisualization != null)
                            {
                                m_CamVisualization.Draw(m_PanAngle, m_RotAngle);
                                m_CamVisualization.SetTooltip(m_OrigRotAngle, m_OrigPanAngle);
                            }
                            m_View.RotationAngle = string.Format("{0:0.0}", m_OrigRotAngle) + "°";
                            m_View.PanAngle = string.Format("{0:0.0}", m_OrigPanAngle) + "°";
                        }
                        else
                        {
                            if (m_CamVisualization != null)
                            {
                                m_CamVisualization.Draw(0, 0);
                                m_CamVisualization.SetTooltip(0, 0);
                            }
                            m_View.RotationAngle = string.Format("0°");
                            m_View.PanAngle = string.Format("0°");
                            if (this.log.IsInfoEnabled)
                            {
                                this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " AnglesValid = false");
                            }
                        }
                    }
                }
            }

            // Automatic checks system data, constants and camera support and may start the head
            // sequence; Manual enables the button only for a MaxiQuick with diameter
            // auto-measurement and stops such a measurement when it is under way.
            switch (MeasurementMode)
            {
                case EMeasurementMode.Automatic:
                    if (ServiceSystemData.SystemDataAvailable)
                    {
                        if (ServiceSystemData.LaserConstantsValid == true)
                        {
                            if (IsSupportedCam(m_camDevice) == true)
                            {
                                #region SetHeadToTurningPos

                                // Automatic rotation needs a running Bob with camera control and
                                // angle tables at least as long as MaxNumMeasuringPoint; if any
                                // condition fails it is switched off.
                                if ((ModelBob != null)
                                    && (ModelBob.DeviceStatus == EDeviceStatus.Run)
                                    && (m_Bop != null)
                                    && (m_Bop.CameraControlAvailable)
                                    && (AutoPanAngle.Length >= LaserMeasurement.MaxNumMeasuringPoint)
                                    && (AutoRotAngleLeft.Length >= LaserMeasurement.MaxNumMeasuringPoint)
                                    && (AutoRotAngleRight.Length >= LaserMeasurement.MaxNumMeasuringPoint))
                                {
                                    m_AutomaticRotation = true;
                                    // For FgkHP the Polaris up-down mode is switched off and, if
                                    // UPC is offered but off, the upright picture is requested
                                    // before the sequence starts.
                                    if (CamType == ECameraDevices.FgkHP)
                                    {
                                        // FgkHP: hier den Polaris<->Body-Mode ausschalten							
                                        if ((m_Bop.PolarisModeAvailable == true)
                                            && (m_Bop.PolarisUpDownMode == true))
                                        {
                                            m_Bop.PolarisUpDownMode = false;
                                        }
                                        if ((m_Bop.UPCAvailable == true)
                                            && (m_Bop.UPC == false))
                                        {
                                            m_Bop.SetUprightPicture();
                                        }
                                    }
                                    IBP2Base bopFeature = m_Bop as IBP2Base;
                                    if ((bopFeature != null)
                                        && (bopFeature.CameraModusTiltHeadAvailable == true))
                                    {
                                        // With a tilt head the laser goes off first. If tilt-head
                                        // mode is already on, the rest position is 0° or 180° of
                                        // the rotation direction: within 10° of either, e.g. 7° or
                                        // 173°, the laser goes straight back on and the laser
                                        // handler continues; at 90° UPC is requested and its
                                        // change event starts the delay chain. If tilt-head mode
                                        // is off it is switched on and the UPC handler waits for
                                        // it.
                                        m_Bop.Laser = false;
                                        if (bopFeature.CameraModusTiltHead)
                                        {
                                            // vom aktuellen Drehwinkel abhängig die Richtung des Ruhepunktes finden
                                            double rotAngleDir = bopFeature.CamAngleCalculation.GetRotDirectionAngle(bopFeature.RotationAngle);
                                            if ((Math.Abs(rotAngleDir) < 10.0) || (Math.Abs(rotAngleDir - 180.0) < 10.0))
                                            {
                                                // wenn der Ruhepunkt bis auf 10 Grad uns schon erreicht hat, können/sollen wir den Laser gleich wieder einschalten
                                                m_Bop.OnLaserChanged -= m_Bop_OnLaserChanged;
                                                m_Bop.OnLaserChanged += m_Bop_OnLaserChanged;
                                                m_Bop.Laser = true;
                                            }
                                            else
                                            {
                                                // ansonsten müssen wir bis zur richtigen Stelle fahren
                                                WaitingForCamNullPosition = true;
                                                //ACHTUNG: Bei Tilthead, dann kann aber nur auf 0 oder 180 Grad gefahren werden!!							   
                                                m_Bop.OnUPCChanged -= m_Bop_OnUPCChanged;
                                                m_Bop.OnUPCChanged += m_Bop_OnUPCChanged;
                                                bopFeature.UPC = true;
                                            }
                                        }
                                        else
                                        {
                                            //ACHTUNG: Bei Tilthead	-- erst kippen, so kann gleich nächster Schritt gac. in UPC gefahren werden!
                                            WaitingForCamNullPosition = true;
                                            m_Bop.OnUPCChanged -= m_Bop_OnUPCChanged;
                                            m_Bop.OnUPCChanged += m_Bop_OnUPCChanged;
                                            bopFeature.CameraModusTiltHead = true;
                                        }
                                    }
                                    else
                                    {
                                        // UPC muss hier nichtmehr explizit gestellt werden, da das automatisch im bopDevice geschieht, siehe: case EDataInstruction.CameraAngle: und case EDataInstruction.MotorPosition: get_Headposition()							
                                        if (m_RotAngle > 0)
                                        {
                                            m_AutoRotLeft = true;
                                        }
                                        else
                                        {
                                            m_AutoRotLeft = false;
                                        }
                                        // Moves at once with the side chosen above: a positive
                                        // rotation angle uses the left-hand table, zero or below
                                        // the right-hand one.
                                        HeadForNextMeasPoint(); // der Kopf wird eh gedreht, daher bei TiltHead nicht anfahren.
                                    }
                                }
                                else
                                {
                                    m_AutomaticRotation = false;
                                }
                                #endregion
                            }
                            else
                            {
                                errMsg = string.Format(resMessageText.Measurement_CamNotSupported,
                                                        EnumHelper.GetText(m_camDevice));
                            }
                            if (this.log.IsInfoEnabled)
                            {
                                this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + ": Cam-Type:"
                                        + m_camDevice.ToString("g") + "; Cam-Consts:"
                                        + System.Convert.ToString(camConst1) + ", "
                                        + System.Convert.ToString(camConst2) + ", "
                                        + System.Convert.ToString(camConst3));
                            }
                        }
                        else
                        {
                            if (this.log.IsInfoEnabled)
                            {
                                this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " LaserConstantsValid = false");
                            }
                            errMsg = resMessageText.Measurement_InvalidCamParams;
                        }
                        // An error shows its message and blocks the button; otherwise the button
                        // follows the usual rule and old diameter results are blanked.
                        if (string.IsNullOrEmpty(errMsg) == false)
                        {
                            m_View.Instruction = errMsg;
                            m_View.SetMeasPointEnable = false;
                        }
                        else
                        {
                            m_View.SetMeasPointEnable = LaserMeasurement.IsValidMeasuringPoint(m_RotAngle, m_PanAngle) && !m_WaitingForCamPosition && !WaitingForCamNullPosition && !WaitingForLaserOn;
                            m_View.Diameter = "";
                            m_View.ClassDN = "";
                            UpdateInstruction();
                        }
                    }
                    else
                    {
                        m_View.SetMeasPointEnable = false;
                        UpdateInstruction();
                    }
                    break;
                case EMeasurementMode.Manual:
                    m_View.SetMeasPointEnable = ((MaxiQuick != null) && (MaxiQuick.AutoMeasurementDiameterAvailable));
                    // Statuses None, Finished, Unknown and Started are left alone; any other, Idle
                    // included, leads to a stop before the result flags are cleared.
                    if ((MaxiQuick != null)
                        && (MaxiQuick.AutoMeasurementDiameterAvailable)
                        && (AutoMeasurementStatus != EAutoMeasurementStatus.None)
                        && (AutoMeasurementStatus != EAutoMeasurementStatus.Finished)
                        && (AutoMeasurementStatus != EAutoMeasurementStatus.Unknown)
                        && (AutoMeasurementStatus != EAutoMeasurementStatus.Started))
                    {
                        MaxiQuick.AutoMeasurementDiameterStop();
                    }
                    m_AutoMeas_Failed = false;
                    m_AutoMeas_Successful = false;
                    m_AutoMeas_Cancelled = false;
                    UpdateInstruction();
                    break;
            }
        }

        /// <summary>
        /// Assigning a view also takes its camera drawing, so the value must not be null.
        /// </summary>
        public IViMeasurementLaser View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;
                m_CamVisualization = m_View.CamView;
            }
        }

        public void OnClickReset()
        {
            Reset();
        }

        /// <summary>
        /// Closing hands the head back: an automatically rotating head is stopped and joystick
        /// control restored, and in manual mode a diameter auto-measurement with any status except
        /// None, Unknown and Started is stopped. Handlers and timers are detached, SetActive(false)
        /// restores the hardware, and a diameter select page controller is closed too.
        /// </summary>
        public void OnClickClose()
        {
            if (m_Bop != null)
            {
                if (AutomaticRotation)
                {
                    m_Bop.SetCamRotPanSpeed(0, 0);
                    m_Bop.CameraControlJoystick = true;
                }
                if (MeasurementMode == EMeasurementMode.Manual)
                {
                    if ((AutoMeasurementStatus != EAutoMeasurementStatus.None)
                        && (AutoMeasurementStatus != EAutoMeasurementStatus.Unknown)
                        && (AutoMeasurementStatus != EAutoMeasurementStatus.Started)
						&& (m_MaxiQuick != null))
                    {
                        m_MaxiQuick.AutoMeasurementDiameterStop();
                        m_MaxiQuick.CameraControlJoystick = true;
                    }
                }
                m_Bop.OnUPCChanged -= m_Bop_OnUPCChanged;
                m_Bop.OnLaserChanged -= m_Bop_OnLaserChanged;
            }
            StopMeasPointTimers();
            SetActive(false);
            if (m_Bop != null)
            {
                m_Bop.OnUPCChanged -= m_Bop_OnUPCChanged;
                m_Bop.OnLaserChanged -= m_Bop_OnLaserChanged;
            }
            if ((Controller != null)
                && (Controller is ICoMeasurementDiameterSelectPage))
            {
                ((ICoMeasurementDiameterSelectPage)Controller).OnClickClose();
            }
        }

        public void OnClickHardwareInfo()
        {
            m_View.ShowHardwareInfo();
            m_View.Instruction = resMessageText.Measurement_HardwareInfo;
        }

        /// <summary>
        /// Returns from the hardware info to the result page when the next measuring-point index is
        /// 0, otherwise to the measuring-point page.
        /// </summary>
        public void OnClickHardwareInfoOK()
        {
            if (LaserMeasurement.GetNextMeasPointIdx() == 0)
            {
                m_View.ShowResultPage();
            }
            else
            {
                m_View.ShowSetMeasPointPage();
            }
            UpdateInstruction();
        }

        /// <summary>
        /// Runs only on a real change of the active state. Shows or clears the measure line by
        /// camera type as OnDeviceStatusChanged does, sets the Ede data mode, and with a running
        /// Bop in automatic mode adjusts laser, autofocus and tilt head.
        /// </summary>
        public void SetActive(bool appRunning)
        {
            if (m_AppRunning != appRunning)
            {
                m_AppRunning = appRunning;

                if (appRunning)
                {
                    switch (CamType)
                    {
                        case ECameraDevices.None:
						case ECameraDevices.Cam3DS:
						case ECameraDevices.Cam3DX:
						case ECameraDevices.FtkXL:
						case ECameraDevices.Hcam90XL:
						case ECameraDevices.HcamV4:
                        case ECameraDevices.HcamV5:
                        default:
                            ServiceOSD.OverlayMeasureLineScreenCenterVertical();
                            break;
                        case ECameraDevices.Cam3DSLysis:
						case ECameraDevices.FgkLf:
						case ECameraDevices.FtkLf:
                        case ECameraDevices.Argus4:
                            ServiceOSD.OverlayMeasureLineScreenCenterHorizontal();
                            break;
                        case ECameraDevices.FgkXL:
                        case ECameraDevices.FgkHP:
                        case ECameraDevices.Hcam80HP:
						case ECameraDevices.Hcam100HP:
						case ECameraDevices.Hcam300MP:
                        case ECameraDevices.FgkHp:
                        case ECameraDevices.Hcam80XL:
                        case ECameraDevices.Argus5:
                            ServiceOSD.OverlayMeasureLineScreenCenterVertical();
                            break;
                    }
                }
                else
                {
                    switch (CamType)
                    {
						case ECameraDevices.Cam3DS:
						case ECameraDevices.Cam3DX:
						case ECameraDevices.FtkXL:
						case ECameraDevices.Hcam90XL:
						case ECameraDevices.HcamV5:
						case ECameraDevices.HcamV4:
                        case ECameraDevices.FgkXL:
                        case ECameraDevices.FgkHP:
                        case ECameraDevices.Hcam80HP:
						case ECameraDevices.Hcam100HP:
						case ECameraDevices.Hcam300MP:
                        case ECameraDevices.FgkHp:
                        case ECameraDevices.Hcam80XL:
                        case ECameraDevices.Argus5:
                            ServiceOSD.ClearMeasureLineScreenCenterVertical();
                            break;
                        case ECameraDevices.Cam3DSLysis:
						case ECameraDevices.FgkLf:
						case ECameraDevices.FtkLf:
                        case ECameraDevices.Argus4:
                            ServiceOSD.ClearMeasureLineScreenCenterHorizontal();
                            break;
                        case ECameraDevices.None:
                        default:
                            ServiceOSD.ClearMeasureLineScreenCenterVertical();
                            ServiceOSD.ClearMeasureLineScreenCenterHorizontal();
                            break;
                    }
                }

                SetEdeDataMode();
                if ((m_Bop != null) && (ModelBob.DeviceStatus == EDeviceStatus.Run) && (MeasurementMode == EMeasurementMode.Automatic))
                {
                    IBP2Base fktFeature = m_Bop as IBP2Base;
                    // On activation with a tilt head, only the current tilt-head mode is recorded
                    // and the laser is not touched here; in every other case, deactivation
                    // included, the laser follows the active state.
                    if ((fktFeature != null) && (fktFeature.CameraModusTiltHeadAvailable) && (m_AppRunning == true))
                    {
                        // beim Aktivieren des Receivers zum FKT die Kameraeinstellung nicht über den Bob ändern!
                        m_SaveCameraModusTiltHead = fktFeature.CameraModusTiltHead;
                    }
                    else
                    {
                        m_Bop.Laser = m_AppRunning;
                    }
                    IBP2Base bopFeature = m_Bop as IBP2Base;
                    if (bopFeature != null)
                    {
                        // Automatic autofocus is switched off while the page is active and
                        // restored on leaving only if it was switched off here.
                        if (bopFeature.AutoFocusAutomaticOnOffAvailable)
                        {
                            if (m_AppRunning == true)
                            {
                                if (bopFeature.AutoFocusAutomatic == true)
                                {
                                    m_SaveAutoFocusAutomaticOn = true;
                                    bopFeature.AutoFocusAutomatic = false;
                                }
                            }
                            else
                            {
                                if (m_SaveAutoFocusAutomaticOn == true)
                                {
                                    m_SaveAutoFocusAutomaticOn = false;
                                    bopFeature.AutoFocusAutomatic = true;
                                }
                            }
                        }
                        // On leaving with a tilt head that was off at activation, tilt-head mode
                        // is switched off; in every other leaving case the upright picture is set.
                        if ((m_AppRunning == false)
                            && (bopFeature.CameraModusTiltHeadAvailable == true)
                            && (m_SaveCameraModusTiltHead == false)) // wenn False, dann nicht mehr auf oben stellen
                        {
                            bopFeature.CameraModusTiltHead = false;
                        }
                        else
                        {
                            if (m_AppRunning == false)
                            {
                                bopFeature.SetUprightPicture(); // das soll beim rausverlassen der LaMess immer das UPC einstellen!
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs an IEdeDataMode Ede that is running, otherwise it only logs. MasterMode is chosen
        /// only while the page is active and the Bob is missing or not running; every other case
        /// gets ExternalMode.
        /// </summary>
        private void SetEdeDataMode()
        {
            if ((m_EDEMode != null) && (ModelEde.DeviceStatus == EDeviceStatus.Run))
            {
                if (this.log.IsInfoEnabled)
                {
                    this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " Set Ede Data Mode");
                }
                if (m_AppRunning)
                {
                    if ((ModelBob == null)
                        || ((ModelBob != null)
                            && (ModelBob.DeviceStatus != EDeviceStatus.Run)))
                    {
                        m_EDEMode.DataMode = EEde7DataMode.MasterMode; // wenn Bager nicht da, soll Ede die Werte des Video schicken!
                    }
                    else
                    {
                        m_EDEMode.DataMode = EEde7DataMode.ExternalMode;
                    }
                }
                else
                {
                    m_EDEMode.DataMode = EEde7DataMode.ExternalMode;
                }
            }
            else
            {
                if (this.log.IsInfoEnabled)
                {
                    this.log.Info(System.Reflection.MethodBase.GetCurrentMethod().Name + " Unable to set Ede Data Mode");
                }
            }
        }

        /// <summary>
        /// Stops the head motion but keeps the stored speed counters, so the next speed click
        /// continues from their old values.
        /// </summary>
        public void OnClickStopCam()
        {
            if (m_Bop != null)
            {
                m_Bop.SetCamRotPanSpeed(0, 0);
            }
        }
        /// <summary>
        /// Both counters step by one and are sent as rotation, then pan. Example: from 0 and 0, one
        /// IncreasePan click gives pan 1, then IncreaseRot sends rotation 1 and pan 2.
        /// </summary>
        public void OnClickIncreaseRotSpeed()
        {
            m_PanSpeed = m_PanSpeed + 1;
            m_RotSpeed = m_RotSpeed + 1;
            m_View.RotationSpeed = "Rot Speed = " + System.Convert.ToString(m_RotSpeed) + "; Pan Speed = " + System.Convert.ToString(m_PanSpeed);
            if (m_Bop != null)
            {
                m_Bop.SetCamRotPanSpeed(m_RotSpeed, m_PanSpeed);
            }
        }
        /// <summary>
        /// Steps both counters down by one and sends them; they go below zero if clicked often
        /// enough.
        /// </summary>
        public void OnClickDecreaseRotSpeed()
        {
            m_PanSpeed = m_PanSpeed - 1;
            m_RotSpeed = m_RotSpeed - 1;
            m_View.RotationSpeed = "Rot Speed = " + System.Convert.ToString(m_RotSpeed) + "; Pan Speed = " + System.Convert.ToString(m_PanSpeed);
            if (m_Bop != null)
            {
                m_Bop.SetCamRotPanSpeed(m_RotSpeed, m_PanSpeed);
            }
        }
        /// <summary>
        /// Changes only the stored pan counter; the Bop receives it with the next rotation-speed
        /// click.
        /// </summary>
        public void OnClickIncreasePanSpeed()
        {

            m_PanSpeed = m_PanSpeed + 1;

        }
        public void OnClickDecreasePanSpeed()
        {
            m_PanSpeed = m_PanSpeed - 1;
        }

        /// <summary>
        /// Speed counters stepped by the buttons above; both start at zero.
        /// </summary>
        private int m_RotSpeed = 0;
        private int m_PanSpeed = 0;

        public override void OnScrollVisibleComplete()
        {
            if (Controller != null)
            {
                Controller.OnScrollVisibleComplete();
            }
        }
        /// <summary>
        /// After scrolling out, the controller is told first, then the measurement-completed event
        /// is raised.
        /// </summary>
        public override void OnScrollInvisibleComplete()
        {
            if (Controller != null)
            {
                Controller.OnScrollInvisibleComplete();
            }
            FireMeasurementCompletedEvent();
        }
        /// <summary>
        /// Scroll controller; when it is a diameter select page, OnClickClose also closes it.
        /// </summary>
        public MIRAVEL.Gui.Interface.Common.ICoScrollableControl Controller
        {
            get;
            set;
        }

        /// <summary>
        /// Gives the view the first chance to handle a key; returns true only when a view exists
        /// and has handled it, so without a view the key is not claimed.
        /// </summary>
        public override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // called earlier before key is send to any control  - on DUTComboBox -
            return View?.ProcessCmdKeyIntern(ref msg, keyData) == true;
        }

    }
}
