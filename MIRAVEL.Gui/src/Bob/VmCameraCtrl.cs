/*
 * Lets the user steer a camera unit's rotation and pan with the mouse on a video view, and keeps a
 * camera-control view and a configuration view in step with the device. The constructor reads the
 * settings from the configuration manager, and each property setter writes its value back under a
 * key that starts with "Gui.Bob.". The mouse handlers act according to the current mode. Joystick
 * turns the pointer's offset from the video centre into continuous speeds, Vis_Vis turns a clicked
 * pixel into target angles through a spherical rotation, and Wischen turns a drag into a move.
 * UpdateViews is the shared refresh path for construction, handle creation and device events; it
 * can force the mode to Off, and it fills a view only after that view's handle exists.
 */
namespace MIRAVEL.Gui.Bob
{
    #region using

    using MIRAVEL.Common.Attributes;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Common;
    using MIRAVEL.Common.Interface.Configuration;
    using MIRAVEL.Common.Interface.Container;
    using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
    using MIRAVEL.Common.TimeAdapter;
    using MIRAVEL.Common.Tools;
    using MIRAVEL.Gui.Interface.Bob;
    using MIRAVEL.Gui.Interface.Common;
    using MIRAVEL.Gui.Interface.Dialogs;
    using MIRAVEL.Gui.Interface.Video;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Bob.CameraCleaning;
    using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Video;
    using MIRAVEL.Measurement.Interface;
    using MIRAVEL.Measurement.Interface.Software;
    using MIRAVEL.Measurement.Interface.Software.Navigator;
    using MIRAVEL.Measurement.Software;
    using log4net;
    using global::Spring.Context.Support;
    using global::Spring.Objects.Factory;
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Windows.Media.Media3D;

    #endregion using

    [PrismInterfaceType(typeof(IVmCameraCtrl))]
    public class VmCameraCtrl : VmBobControl, IVmCameraCtrl
    {
        /// <summary>
        /// Logger named after the declaring type. Several setters and the Vis_Vis click path write
        /// Info lines only when Info logging is enabled.
        /// </summary>
        public readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region int Variablen

        /// <summary>
        /// Multiply degrees by this to get radians; the geometry below divides by it to turn
        /// radians back into degrees, e.g. 0.5 rad / DEG2RAD ≈ 28.65°.
        /// </summary>
        private const double DEG2RAD = Math.PI / 180.0;

        #endregion

        #region Configuration

        /// <summary>
        /// Every key is this prefix plus one element name, e.g. "Gui.Bob." + "CameraCtrlMode". The
        /// mode and the soft joystick position are stored as enum names, the button position as an
        /// int, and the rest as bools.
        /// </summary>
        private const string c_ConfigGroupName = "Gui.Bob.";
        private const string c_ConfigElementCameraCtrlMode = "CameraCtrlMode";
        private const string c_ConfigElementCameraCtrlRotInv = "CameraCtrlRotInv";
        private const string c_ConfigElementCameraCtrlPanInv = "CameraCtrlPanInv";
        private const string c_ConfigElementCameraCtrlRotAuto = "CameraCtrlRotAuto";
        private const string c_ConfigElementCameraCtrlPositionButtons = "CameraCtrlPositionButtons";
        private const string c_ConfigElementCameraCtrlSoftJoystickActive = "CameraCtrlSoftJoystickActive";
        private const string c_ConfigElementCameraCtrlSoftJoystickPosition = "CameraCtrlSoftJoystickPosition";

        #endregion Configuration

        #region member

        private IConfigurationManager m_configManager;

        /// <summary>
        /// InitCamera builds the camera model and the navigation wrapper when the mode becomes
        /// Vis_Vis. The rectified branch of MoveCamToPoint reads both, so they must exist before
        /// that branch runs.
        /// </summary>
        private ICameraParametersPerspective m_CameraPerspective;
        private INavigationLibWrapper m_NaviLibWapper;

        /// <summary>
        /// Initialiser only; the constructor overwrites it from configuration, falling back to Off.
        /// </summary>
        private ECameraCtrlMode m_CamCtrolMode = ECameraCtrlMode.Joystick;
        private IViCameraCtrl m_ViewCameraCtrl;
        private IPreview m_CaptureDevicePreview;
        private IVideoDevices m_VideoDevices;
        private IViVideoPreview m_ViewVideoPreview;
        private bool m_SoftJoystickActive;
        private EDialogPositions m_SoftJoystickPosition;
        private DockStyle m_PositionCameraCtrlButtons = DockStyle.Bottom;

        private IViConfigCameraControl m_ViewConfig;
        /// <summary>
        /// Mode remembered by SaveModeAndSetOff for RestoreMode. A restore does not clear it.
        /// </summary>
        private ECameraCtrlMode m_SaveCameraCtrlMode;

        private bool m_JoystickInvertPanDirection;
        private bool m_JoystickInvertRotation;
        private bool m_JoystickAutoRotateDirection;
        /// <summary>
        /// When true, MoveCamToPoint maps the click through the camera model and rectification
        /// instead of scaling the raw video area.
        /// </summary>
        private bool m_RectificationEnable;
        /// <summary>
        /// MaxiQuickBobSet fills this from a BP2 device. While its ExtentionModus is on, every
        /// mouse handler returns without moving the camera.
        /// </summary>
        private IExtentionKit m_ExtentionKit;
        /// <summary>
        /// Cache behind AngleCalculator. Null means "fetch from MaxiQuickBob on the next read",
        /// which is why several device events reset it to null.
        /// </summary>
        private ICamAngleCalculation m_CamAngleCalculation;

        /// <summary>
        /// Fixed camera intrinsics that InitCamera feeds into the camera model; no code here
        /// changes them. The image size also sets the pixel grid whose centre MoveCamToPoint uses.
        /// </summary>
        private Size m_CameraImageSize = new Size(768, 576);
        private DistortionCoefficients m_DistCoefficients = new DistortionCoefficients(-0.39977, 0.17345, 0d, 0d);
        private double m_FocalLength = 811.93902;
        private double m_CameraPixelAspectRatio = 0.9901500570818729;

        #endregion member

        #region ctor, dtor

        /// <summary>
        /// Konstruktor mit optionaler Kamerawinkelberechnung
        /// </summary>
        public VmCameraCtrl(ICamAngleCalculation ac)
        {
            // Settings are read before any view is attached. Each property setter called below
            // writes its value straight back and creates the element if it is missing.
            m_configManager = ConfigurationManager.Instance;
            m_CamAngleCalculation = ac;
            JoystickAutoRotateDirection =
                (bool)m_configManager.GetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlRotAuto, false);
            JoystickInvertRotation = (bool)m_configManager.GetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlRotInv, false);
            JoystickInvertPanDirection = (bool)m_configManager.GetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlPanInv, false);
            // Enum.Parse throws if the stored text is not an ECameraCtrlMode name. Assigning
            // through Mode rather than the field also persists the value, and runs InitCamera when
            // the stored mode is Vis_Vis.
            Mode = (ECameraCtrlMode)Enum.Parse(typeof(ECameraCtrlMode), (string)m_configManager.GetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlMode, ECameraCtrlMode.Off.ToString()));
            // PositionCameraCtrlButtons stores the position as an int. Unboxing a boxed int
            // straight to DockStyle is allowed because both share the underlying type.
            PositionCameraCtrlButtons = (DockStyle)m_configManager.GetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlPositionButtons, DockStyle.Bottom);
            // These two values go into the fields directly, so unlike the other settings they are
            // not written back here.
            m_SoftJoystickActive = (bool)m_configManager.GetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlSoftJoystickActive, true);
            m_SoftJoystickPosition = (EDialogPositions)Enum.Parse(typeof(EDialogPositions), (string)m_configManager.GetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlSoftJoystickPosition, EDialogPositions.BottomRight.ToString()));

            // OnCameraChanged is attached here, and VideoDevicesOnCaptureDeviceChanged re-binds
            // it, so it stays on whichever capture device is current, provided that device
            // supports preview.
            VideoDevices.OnCaptureDeviceChanged += VideoDevicesOnCaptureDeviceChanged;
            m_CaptureDevicePreview = VideoDevices.CaptureDevice as IPreview;
            if (m_CaptureDevicePreview != null)
            {
                m_CaptureDevicePreview.OnCameraChanged += CaptureDevicePreviewOnOnCameraChanged;
            }

            // No views are attached yet, so this mostly applies the mode checks when the device is
            // already available. With no available device, the disable helpers find no handles and
            // do nothing.
            UpdateViews();
        }

        /// <summary>
        /// Detaches from the old preview before attaching to the new one. A replaced device then no
        /// longer calls back, and the handler is not attached twice to one preview.
        /// </summary>
        private void VideoDevicesOnCaptureDeviceChanged(object aSender, EventArgs aE)
        {
            if (m_CaptureDevicePreview != null)
            {
                m_CaptureDevicePreview.OnCameraChanged -= CaptureDevicePreviewOnOnCameraChanged;
            }
            m_CaptureDevicePreview = VideoDevices.CaptureDevice as IPreview;
            if (m_CaptureDevicePreview != null)
            {
                m_CaptureDevicePreview.OnCameraChanged += CaptureDevicePreviewOnOnCameraChanged;
            }
        }

        /// <summary>
        /// With no calculator passed in, AngleCalculator falls back to MaxiQuickBob's own on first
        /// read.
        /// </summary>
        public VmCameraCtrl() : this(null) { }

        #endregion ctor, dtor

        /// <summary>
        /// Evaluated anew on every read. When true, the preview's button position is left alone and
        /// the touch and arrangement options are hidden in the config view.
        /// </summary>
        private bool IsSoftControl => (bool)TimeConverter.Calculate(new object[] { EParam.IsSoftControl });

        /// <summary>
        /// Resolved lazily from the container under the name "VideoDevices" and cached in the
        /// field.
        /// </summary>
        private IVideoDevices VideoDevices => m_VideoDevices ?? (m_VideoDevices = ContainerProvider.GetInstance<IVideoDevices>("VideoDevices"));

        #region SoftJoystick

        /// <summary>
        /// Gibt an, ob das SoftJoystick derzeit angezeigt oder ausgeblendet ist
        /// </summary>
        public bool SoftJoystickAvailable { get; private set; }
        /// <summary>
        /// True wenn softJoystick angezeigt werden soll
        /// False sonst
        /// </summary>
        public bool SoftJoystickActive
        {
            get => m_SoftJoystickActive;
            set
            {
                m_SoftJoystickActive = value;
                // Setze config-Wert
                m_configManager.SetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlSoftJoystickActive, m_SoftJoystickActive);

                // The configuration is written on every set. The preview shows the joystick only
                // when it is both active and available, so a non-Aspecta model keeps it hidden
                // even when it is active.
                if (m_ViewVideoPreview != null)
                {
                    m_ViewVideoPreview.SoftJoystickActive = m_SoftJoystickActive && SoftJoystickAvailable;
                }
            }
        }

        public EDialogPositions SoftJoystickPosition
        {
            get => m_SoftJoystickPosition;
            set
            {
                // Stored as the enum name so the constructor's Enum.Parse can read it back. The
                // preview receives it only if one is attached.
                m_SoftJoystickPosition = value;
                // Setze config-Wert
                m_configManager.SetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlSoftJoystickPosition, m_SoftJoystickPosition.ToString());

                if (m_ViewVideoPreview != null)
                {
                    m_ViewVideoPreview.SoftJoystickPosition = m_SoftJoystickPosition;
                }
            }
        }
        #endregion SoftJoystick

        public IViCameraCtrl ViewCameraControl
        {
            get => m_ViewCameraCtrl;
            set
            {
                // Moves the handle-created subscription from the old view to the new one, so
                // UpdateViews runs again once the new view's handle exists. Until then the helpers
                // skip the view.
                if (m_ViewCameraCtrl is IHandledView viewHandled)
                {
                    viewHandled.OnControlHandleCreated -= OnViewCameraCtrlHandleCreated;
                }
                m_ViewCameraCtrl = value;

                if (m_ViewCameraCtrl is IHandledView viewHandled1)
                {
                    viewHandled1.OnControlHandleCreated += OnViewCameraCtrlHandleCreated;
                }
            }
        }

        private void OnViewCameraCtrlHandleCreated(object aSender, EventArgs aE)
        {
            UpdateViews();
        }

        public IViVideoPreview ViewVideoPreview
        {
            get => m_ViewVideoPreview;
            set
            {
                // Same re-binding as ViewCameraControl, for the preview. Its handle creation
                // reruns UpdateViews, which also applies the soft joystick settings.
                if (m_ViewVideoPreview is IHandledView viewHandledOld)
                {
                    viewHandledOld.OnControlHandleCreated -= OnViewHandleCreated;
                }
                m_ViewVideoPreview = value;

                if (m_ViewVideoPreview is IHandledView viewHandled)
                {
                    viewHandled.OnControlHandleCreated += OnViewHandleCreated;
                }
            }
        }

        private void OnViewHandleCreated(object aSender, EventArgs aEventArgs)
        {
            UpdateViews();
        }

        #region softjoystick UI

        public void SetPostitionCameraControlButtons(DockStyle aPosition)
        {
            // Under soft control the preview is not touched, but the value is still persisted
            // below. Otherwise the preview must already be attached.
            if (IsSoftControl == false)
            {
                m_ViewVideoPreview.PositionCameraCtrlButtons = aPosition;
            }
            PositionCameraCtrlButtons = aPosition;
        }
        #endregion


        public IViConfigCameraControl ViewConfig
        {
            get => m_ViewConfig;
            set
            {
                // UpdateViews runs right after the swap, so a new view whose handle already exists
                // is filled at once. A view without a handle is filled later, by the
                // handle-created event subscribed below.
                if (m_ViewConfig != null)
                {
                    m_ViewConfig.OnControlHandleCreated -= m_ViewConfig_OnControlHandleCreated;
                }
                m_ViewConfig = value;
                UpdateViews();
                if (m_ViewConfig != null)
                {
                    m_ViewConfig.OnControlHandleCreated += m_ViewConfig_OnControlHandleCreated;
                }
            }
        }

        private void m_ViewConfig_OnControlHandleCreated(object sender, EventArgs e)
        {
            UpdateViews();
        }

        #region IScrollControl

        public ICoScrollableControl Controller { get; set; }

        /// <summary>
        /// Scroll completion is only forwarded; with no controller set, the notice is dropped.
        /// </summary>
        public void OnScrollVisibleComplete()
        {
            Controller?.OnScrollVisibleComplete();
        }

        public void OnScrollInvisibleComplete()
        {
            Controller?.OnScrollInvisibleComplete();
        }

        #endregion IScrollControl

        /// <summary>
        /// Suspends camera control. Assigning Off through Mode also persists Off and disables the
        /// control view.
        /// </summary>
        public void SaveModeAndSetOff()
        {
            m_SaveCameraCtrlMode = Mode;
            Mode = ECameraCtrlMode.Off;
        }

        public void RestoreMode()
        {
            // Only a saved mode other than NA is reapplied. Assigning through Mode repeats all its
            // side effects, including InitCamera for Vis_Vis.
            if (m_SaveCameraCtrlMode != ECameraCtrlMode.NA)
            {
                Mode = m_SaveCameraCtrlMode;
            }
        }

        /// <summary>
        /// Obtient ou définit le mode de contrôle de la caméra
        /// </summary>
        public ECameraCtrlMode Mode
        {
            [UsedImplicitly]
            get => m_CamCtrolMode;
            set
            {
                // The field is set first, so InitCamera and the enable check below see the new
                // mode.
                m_CamCtrolMode = value;

                if (m_CamCtrolMode == ECameraCtrlMode.Vis_Vis)
                {
                    // Builds the camera model and navigation wrapper that the Vis_Vis click path
                    // uses. Other modes leave any existing ones as they are.
                    InitCamera();
                }

                if (ViewCameraControl != null && ViewCameraControl.IsHandleCreated)
                {
                    // The control is enabled only when the mode is not Off and a device is present
                    // and available. The check is evaluated inside the synchronised call.
                    SynchronizeHelper.Invoke(ViewCameraControl, () =>
                    {
                        ViewCameraControl.CamCtrlEnabled = m_CamCtrolMode != ECameraCtrlMode.Off && MaxiQuickBob != null && MaxiQuickBob.DeviceStatus == EDeviceStatus.Available;
                    });
                }

                // A missing element is created with "Off" as its default and the new mode as its
                // value. The "g" format writes the member name that the constructor parses back.
                if (!m_configManager.ElementExists(c_ConfigGroupName + c_ConfigElementCameraCtrlMode))
                {
                    m_configManager.AddElement(this, c_ConfigGroupName + c_ConfigElementCameraCtrlMode, ECameraCtrlMode.Off.ToString("g"), m_CamCtrolMode.ToString("g"), false);
                }
                else
                {
                    m_configManager.SetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlMode, m_CamCtrolMode.ToString("g"));
                }
            }
        }


        /// <summary>
        /// Last speeds sent to the device. Both start at 0, so a stop request before any movement
        /// sends nothing.
        /// </summary>
        private int lastRotSpeedVal;
        private int lastPanSpeedVal;
        private void SetCamSpeed(int aRotSpeedVal, int aPanSpeedVal)
        {
            // Filters out repeats from mouse-move events. For example, moving inside one speed
            // band sends (0, 37) once, not on every move.
            if (lastRotSpeedVal != aRotSpeedVal || lastPanSpeedVal != aPanSpeedVal)
            {
                MaxiQuickBob.SetCamRotPanSpeed(aRotSpeedVal, aPanSpeedVal);
                lastRotSpeedVal = aRotSpeedVal;
                lastPanSpeedVal = aPanSpeedVal;
            }
        }

        /// <summary>
        /// In Joystick mode, pressing the button starts steering; the other modes act only on
        /// release in OnMouseUp.
        /// </summary>
        public void OnMouseLeftDown(Point aMousePos)
        {
            if (m_ExtentionKit != null
            && m_ExtentionKit.ExtentionModus)
            {
                return;
            }
            if (m_CamCtrolMode == ECameraCtrlMode.Joystick)
            {
                VirtualJoystick(aMousePos);
            }
        }

        public void OnMouseUp(Point aMouseUpPos, Point aMouseDownPos)
        {
            if (m_ExtentionKit != null
            && m_ExtentionKit.ExtentionModus)
            {
                return;
            }
            // On release: Joystick mode stops, Vis_Vis moves to the release point, and Wischen
            // applies the drag from the press point to the release point. Off does nothing.
            switch (m_CamCtrolMode)
            {
                case ECameraCtrlMode.Joystick:
                    SetCamSpeed(0, 0);
                    break;

                case ECameraCtrlMode.Vis_Vis:
                    MoveCamToPoint(aMouseUpPos);
                    break;

                case ECameraCtrlMode.Wischen:
                    WipeCam(aMouseDownPos, aMouseUpPos);
                    break;
            }
        }

        public void OnMouseMove(MouseEventArgs e)
        {
            if (m_ExtentionKit != null
            && m_ExtentionKit.ExtentionModus)
            {
                return;
            }
            // Only a drag with the left button steers; hovering alone leaves the speed unchanged.
            if (m_CamCtrolMode == ECameraCtrlMode.Joystick && e.Button == MouseButtons.Left)
            {
                VirtualJoystick(e.Location);
            }
        }

        public void OnMouseLeave()
        {
            if (m_ExtentionKit != null
            && m_ExtentionKit.ExtentionModus)
            {
                return;
            }
            // Leaving the view stops a joystick motion, so the camera does not keep moving after
            // the pointer has gone.
            if (m_CamCtrolMode == ECameraCtrlMode.Joystick)
            {
                SetCamSpeed(0, 0);
            }
        }

        public void OnMouseEnter(MouseEventArgs e)
        {
            if (m_ExtentionKit != null
            && m_ExtentionKit.ExtentionModus)
            {
                return;
            }
            // Re-entering with the left button held resumes steering from the entry point.
            if (m_CamCtrolMode == ECameraCtrlMode.Joystick && e.Button == MouseButtons.Left)
            {
                VirtualJoystick(e.Location);
            }
        }

        /// <summary>
        /// Write-only property; JoystickPanSpeed reads the field. Each set persists the value,
        /// adding the element with default false when it is missing.
        /// </summary>
        public bool JoystickInvertPanDirection
        {
            set
            {
                m_JoystickInvertPanDirection = value;
                if (!m_configManager.ElementExists(c_ConfigGroupName + c_ConfigElementCameraCtrlPanInv))
                {
                    m_configManager.AddElement(this, c_ConfigGroupName + c_ConfigElementCameraCtrlPanInv, false, m_JoystickInvertPanDirection, false);
                }
                else
                {
                    m_configManager.SetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlPanInv, m_JoystickInvertPanDirection);
                }
            }
        }

        /// <summary>
        /// Write-only, like the pan flag; JoystickRotationSpeed reads the field unless Polaris
        /// up-down mode overrides it.
        /// </summary>
        public bool JoystickInvertRotation
        {
            set
            {
                m_JoystickInvertRotation = value;
                if (!m_configManager.ElementExists(c_ConfigGroupName + c_ConfigElementCameraCtrlRotInv))
                {
                    m_configManager.AddElement(this, c_ConfigGroupName + c_ConfigElementCameraCtrlRotInv, false, m_JoystickInvertRotation, false);
                }
                else
                {
                    m_configManager.SetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlRotInv, m_JoystickInvertRotation);
                }
            }
        }

        /// <summary>
        /// Write-only. The field is used by JoystickRotationSpeed, and the config view shows it
        /// only when an angle calculator and camera movement exist.
        /// </summary>
        public bool JoystickAutoRotateDirection
        {
            set
            {
                m_JoystickAutoRotateDirection = value;
                if (!m_configManager.ElementExists(c_ConfigGroupName + c_ConfigElementCameraCtrlRotAuto))
                {
                    m_configManager.AddElement(this, c_ConfigGroupName + c_ConfigElementCameraCtrlRotAuto, false, m_JoystickAutoRotateDirection, false);
                }
                else
                {
                    m_configManager.SetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlRotAuto, m_JoystickAutoRotateDirection);
                }
            }
        }

        public DockStyle PositionCameraCtrlButtons
        {
            get => m_PositionCameraCtrlButtons;
            set
            {
                m_PositionCameraCtrlButtons = value;
                if (!m_configManager.ElementExists(c_ConfigGroupName + c_ConfigElementCameraCtrlPositionButtons))
                {
                    // Stored as an int with Bottom as the default. The value reaches the views
                    // through SetViewCameraControlProperties and SetViewConfigProperties.
                    m_configManager.AddElement(this, c_ConfigGroupName + c_ConfigElementCameraCtrlPositionButtons, (int)DockStyle.Bottom, (int)m_PositionCameraCtrlButtons, false);
                }
                else
                {
                    m_configManager.SetValue(c_ConfigGroupName + c_ConfigElementCameraCtrlPositionButtons, (int)m_PositionCameraCtrlButtons);
                }
            }
        }


        public bool RectificationEnable
        {
            get => m_RectificationEnable;
            set
            {
                // Only the field and a log line change here; the flag takes effect on the next
                // Vis_Vis click.
                m_RectificationEnable = value;
                if (log.IsInfoEnabled)
                {
                    log.Info($"{MethodBase.GetCurrentMethod().Name} RectificationEnable = {m_RectificationEnable}");
                }
            }
        }



        #region BP2 Config UI

        public void OnClickAutofocusAutomatic(bool aAutofocusAutomatic)
        {
            // Ignored when the model is not a BP2 device.
            if ((ModelBob as IBP2Base) is { } bp2Base)
            {
                bp2Base.AutoFocusAutomatic = aAutofocusAutomatic;
            }
        }

        public void OnClickCameraJoystickInvertUpDown(bool aCameraJoystickUpDownInverted)
        {
            // Goes to the shared JoystickManager, not to this view model's own settings.
            JoystickManager.Instance.CameraJoystickUpDownInverted = aCameraJoystickUpDownInverted;
        }

        public void OnClickUseAlternateJoystickSettingNanoGator(bool aChecked)
        {
            // After the setting changes, the camera joystick connection is closed and then opened
            // again, in that order.
            var joystickCtrl = ContainerProvider.GetInstance<IJoystickCtrl>();
            joystickCtrl.SetNanoGatorAlternateJoystickControl(aChecked);
            joystickCtrl.CloseJoystickConnectionCamera();
            joystickCtrl.OpenJoystickConnectionCamera();
        }
        public void OnCameraCleaningDurationChanged(int aDuration)
        {
            // Null when the model is not BP2 or has no cleaning manager; in that case the duration
            // is dropped.
            var cameraCleaningManager = (ModelBob as IBP2Base)?.GetImplemented<ICameraCleaningManager>();
            if (cameraCleaningManager != null)
            {
                cameraCleaningManager.FlushDuration = aDuration;
            }
        }

        #endregion

        #region DeviceStatus

        public override void OnDeviceChanged()
        {
            // Disables the control, re-applies the soft joystick state for the current model, and
            // clears the cache so AngleCalculator fetches the calculator from the device again.
            if (m_ViewCameraCtrl != null)
            {
                m_ViewCameraCtrl.CamCtrlEnabled = false;
            }
            InitSoftJoystickSettings();
            m_CamAngleCalculation = null;
        }
        public override void MaxiQuickBobSet()
        {
            // The views refresh first. Then the calculator cache and the extension kit are reset,
            // so both come from the device that is now set.
            UpdateViews();
            m_CamAngleCalculation = null;
            m_ExtentionKit = null;
            if (MaxiQuickBob is IBP2Base bp2Base)
            {
                m_ExtentionKit = bp2Base.GetImplemented<IExtentionKit>();
            }
        }


        private void InitSoftJoystickSettings()
        {
            // Runs only when the preview has a handle. Availability is recomputed from the model,
            // so a non-Aspecta model always hides the soft joystick.
            if (m_ViewVideoPreview is IHandledView viewHandled && viewHandled.IsHandleCreated)
            {
                SynchronizeHelper.Invoke(m_ViewVideoPreview, () =>
                {
                    SoftJoystickAvailable = ModelBob is IAspecta;
                    m_ViewVideoPreview.SoftJoystickActive = m_SoftJoystickActive && SoftJoystickAvailable;
                    m_ViewVideoPreview.SoftJoystickPosition = m_SoftJoystickPosition;
                });
            }
        }

        private void CaptureDevicePreviewOnOnCameraChanged(object aSender, EventArgs aE)
        {
            // Lets the preview reposition the soft joystick after the capture device's camera
            // changes.
            m_ViewVideoPreview?.UpdateSoftJoystickPosition();
        }

        private void UpdateViews()
        {
            // When a device is available, the mode is checked against the device's abilities
            // before the views are filled. Otherwise both views are put into their disabled state
            // and the stored mode is left alone.
            if (MaxiQuickBob != null && MaxiQuickBob.DeviceStatus == EDeviceStatus.Available)
            {
                if (MaxiQuickBob.CameraControlAvailable == false)
                {
                    // Forcing Off goes through Mode, so the stored mode is reset as well.
                    Mode = ECameraCtrlMode.Off;
                }

                // Vis_Vis and Wischen need the aperture angles, which are nonzero only for Orion
                // and OrionL. They also need an angle calculator and camera movement. If any is
                // missing, those two modes drop to Off; Joystick is kept.
                if (HorApertureAngle <= 0 || VertApertureAngle <= 0 || AngleCalculator == null || MaxiQuickBob.CameraMoveAvailable == false)
                {
                    if (Mode == ECameraCtrlMode.Vis_Vis || Mode == ECameraCtrlMode.Wischen)
                    {
                        Mode = ECameraCtrlMode.Off;
                    }
                }

                SetViewConfigProperties();
                SetViewCameraControlProperties();
                InitSoftJoystickSettings();
            }
            else
            {
                SetViewCameraControlToDisabled();
                SetViewConfigToDisabled();
            }
        }

        private void SetViewConfigProperties()
        {
            // Skipped until the config view has a handle; its handle-created event reruns
            // UpdateViews later.
            if (ViewConfig?.IsHandleCreated == true)
            {
                SynchronizeHelper.Invoke(ViewConfig, () =>
                {
                    ViewConfig.TouchConfigVisible = IsSoftControl == false;
                    ViewConfig.CameraControlsArrangementConfigVisible = IsSoftControl == false;
                    ViewConfig.PositionCameraCtrlButtons = m_PositionCameraCtrlButtons;
                    // In every case this method handles, Vis_Vis is disabled and hidden in the
                    // config view.
                    ViewConfig.ModeEnable(ECameraCtrlMode.Vis_Vis, false);
                    ViewConfig.ModeVisible(ECameraCtrlMode.Vis_Vis, false);
                    // Without camera control, the remaining modes are hidden and the view shows
                    // the joystick options cleared. The stored flags are not changed.
                    if (MaxiQuickBob.CameraControlAvailable == false)
                    {
                        ViewConfig.ModeEnable(ECameraCtrlMode.Wischen, false);
                        ViewConfig.ModeVisible(ECameraCtrlMode.Wischen, false);
                        ViewConfig.ModeEnable(ECameraCtrlMode.Joystick, false);
                        ViewConfig.ModeVisible(ECameraCtrlMode.Joystick, false);

                        ViewConfig.RotateDirectionAuto = false;
                        ViewConfig.PanDirtectionInverse = false;
                        ViewConfig.RotateDirectionInverse = false;
                        ViewConfig.EnableJoystickConfigAutoRotate = false;
                    }
                    else
                    {
                        ViewConfig.ModeEnable(ECameraCtrlMode.Joystick, true);
                        ViewConfig.ModeVisible(ECameraCtrlMode.Joystick, true);

                        ViewConfig.PanDirtectionInverse = m_JoystickInvertPanDirection;
                        ViewConfig.RotateDirectionInverse = m_JoystickInvertRotation;

                        // Same condition as in UpdateViews, so Wischen is offered exactly when
                        // UpdateViews would not force it to Off.
                        if (HorApertureAngle > 0 && VertApertureAngle > 0 && AngleCalculator != null && MaxiQuickBob.CameraMoveAvailable)
                        {
                            ViewConfig.ModeEnable(ECameraCtrlMode.Wischen, true);
                            ViewConfig.ModeVisible(ECameraCtrlMode.Wischen, true);
                        }
                        else
                        {
                            ViewConfig.ModeEnable(ECameraCtrlMode.Wischen, false);
                            ViewConfig.ModeVisible(ECameraCtrlMode.Wischen, false);
                        }

                        // Auto-rotate needs only the calculator and camera movement, not the
                        // aperture angles. Without them, the view shows it off and disabled.
                        if (AngleCalculator != null && MaxiQuickBob.CameraMoveAvailable)
                        {
                            ViewConfig.RotateDirectionAuto = m_JoystickAutoRotateDirection;
                            ViewConfig.EnableJoystickConfigAutoRotate = true;
                        }
                        else
                        {
                            ViewConfig.RotateDirectionAuto = false;
                            ViewConfig.EnableJoystickConfigAutoRotate = false;
                        }
                    }

                    ViewConfig.CamCtrlMode = Mode;

                    if (ModelBob is IBP2Base bp2Base)
                    {
                        var joystickCtrl = ContainerProvider.GetInstance<IJoystickCtrl>();

                        // Must run before CameraConfigVisible is computed, because that expression
                        // reads the CameraCleaningDurationVisible value this call sets.
                        SetCameraFlushProperties(bp2Base.GetImplemented<ICameraCleaningManager>());

                        var aafAvailable = bp2Base.AutoFocusAutomaticOnOffAvailable;
                        ViewConfig.AutofocusAutomaticVisible = aafAvailable;

                        // Das Invert up-down taucht nur bei aspecta und leitorn nicht auf.
                        ViewConfig.CameraJoystickInvertUpDownVisible = bp2Base is IAspecta == false &&
                                                                       bp2Base.Implements<ICutterData>() == false;

                        // The camera section is shown when at least one of its items is shown. For
                        // example, no autofocus option, no flush and an Aspecta model give false.
                        ViewConfig.CameraConfigVisible =
                            aafAvailable ||
                            ViewConfig.CameraCleaningDurationVisible ||
                            ViewConfig.CameraJoystickInvertUpDownVisible;

                        if (aafAvailable)
                        {
                            ViewConfig.AutofocusAutomatic = bp2Base.AutoFocusAutomatic;
                        }

                        if (ViewConfig.CameraConfigVisible)
                        {
                            ViewConfig.CameraJoystickUpDownInverted = JoystickManager.Instance.CameraJoystickUpDownInverted;
                        }

                        ViewConfig.NanoGatorAlternateJoystickVisible = bp2Base.Implements<ICutterData>();
                        if (ViewConfig.NanoGatorAlternateJoystickVisible)
                        {
                            ViewConfig.NanoGatorAlternateJoystickChecked = joystickCtrl.IsAlternateNanoGatorJoystickControl();
                        }
                    }
                    else
                    {
                        // Show no Settings that not works
                        ViewConfig.CameraConfigVisible = false;
                    }

                    // Recomputed here as well as in InitSoftJoystickSettings. The config view
                    // receives the soft joystick values only when the option is visible.
                    SoftJoystickAvailable = ModelBob is IAspecta;
                    ViewConfig.SoftwareJoystickVisible = SoftJoystickAvailable;
                    if (ViewConfig.SoftwareJoystickVisible)
                    {
                        ViewConfig.SoftJoystickActive = m_SoftJoystickActive;
                        ViewConfig.SoftJoystickPosition = m_SoftJoystickPosition;
                    }
                });
            }
        }

        private void SetCameraFlushProperties(ICameraCleaningManager aCameraCleaningManager)
        {
            // With no cleaning manager, the shown duration is left unchanged and the field is
            // hidden.
            if (ViewConfig == null)
            {
                return;
            }

            if (aCameraCleaningManager != null)
            {
                ViewConfig.CameraCleaningDuration = aCameraCleaningManager.FlushDuration;
            }
            ViewConfig.CameraCleaningDurationVisible = aCameraCleaningManager?.IsCleaningMethodAvailable(ECleaningCameraMethod.Flush) ?? false;
        }

        private void SetViewCameraControlProperties()
        {
            if (m_ViewCameraCtrl?.IsHandleCreated == true)
            {
                SynchronizeHelper.Invoke(m_ViewCameraCtrl, () =>
                {
                    // Unlike the Mode setter, this enable check ignores device status; UpdateViews
                    // calls it only when the device is available.
                    ViewCameraControl.CamCtrlEnabled = Mode != ECameraCtrlMode.Off;

                    if (m_ViewCameraCtrl is IViVideoPreview preview)
                    {
                        if (IsSoftControl == false)
                        {
                            preview.PositionCameraCtrlButtons = PositionCameraCtrlButtons;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// No-device state: the control is disabled, but the button position is still applied.
        /// </summary>
        private void SetViewCameraControlToDisabled()
        {
            if (m_ViewCameraCtrl != null && m_ViewCameraCtrl.IsHandleCreated)
            {
                SynchronizeHelper.Invoke(m_ViewCameraCtrl, () =>
                {
                    m_ViewCameraCtrl.CamCtrlEnabled = false;
                    if (m_ViewCameraCtrl is IViVideoPreview preview)
                    {
                        if (IsSoftControl == false)
                        {
                            preview.PositionCameraCtrlButtons = PositionCameraCtrlButtons;
                        }
                    }
                });
            }
        }

        private void SetViewConfigToDisabled()
        {
            // Shows Off without changing the stored Mode, and shows the soft joystick as inactive.
            // ModeVisible is not called, so each mode entry keeps its last visibility.
            if (ViewConfig?.IsHandleCreated == true)
            {
                SynchronizeHelper.Invoke(ViewConfig, () =>
                {
                    ViewConfig.TouchConfigVisible = IsSoftControl == false;
                    ViewConfig.CameraControlsArrangementConfigVisible = IsSoftControl == false;
                    ViewConfig.CamCtrlMode = ECameraCtrlMode.Off;
                    ViewConfig.ModeEnable(ECameraCtrlMode.Vis_Vis, false);
                    ViewConfig.ModeEnable(ECameraCtrlMode.Joystick, false);
                    ViewConfig.ModeEnable(ECameraCtrlMode.Wischen, false);

                    ViewConfig.SoftJoystickActive = false;
                });
            }
        }

        public override void OnMaxiQuickBobDeviceStatusChanged(object aSender, EventArgs aEventArgs)
        {
            // The OnInfoReady handler is always removed first, so repeated status changes do not
            // stack it. Autofocus tracking starts now if the camera info is ready, or else when
            // OnInfoReady fires.
            if ((MaxiQuickBob as IBP2Base) is { } bp2Base)
            {
                if (bp2Base.GetImplemented<ICameraInfo>() is { } cameraInfo)
                {
                    cameraInfo.OnInfoReady -= CameraInfo_OnInfoReady;

                    if (bp2Base.DeviceStatus == EDeviceStatus.Available)
                    {
                        if (cameraInfo.InfoReady)
                        {
                            SubscribeOnAutoFocusStateChanged(bp2Base, cameraInfo);
                        }
                        else
                        {
                            cameraInfo.OnInfoReady += CameraInfo_OnInfoReady;
                        }
                    }
                }
            }

            UpdateViews();
        }

        private void SubscribeOnAutoFocusStateChanged(IBP2Base aBp2Base, ICameraInfo aCameraInfo)
        {
            // Removing before adding keeps at most one subscription. The handler is added only
            // when automatic autofocus is available, so a camera without it ends up unsubscribed.
            aBp2Base.OnAutoFocusStateChanged -= Bp2Base_OnAutoFocusStateChanged;
            if (aCameraInfo?.AutofocusAutomaticAvailable == true)
            {
                aBp2Base.OnAutoFocusStateChanged += Bp2Base_OnAutoFocusStateChanged;
            }
        }

        private void Bp2Base_OnAutoFocusStateChanged(object aSender, EventArgs aEventArgs)
        {
            if (ViewConfig != null && ViewConfig.IsHandleCreated)
            {
                // Queued with BeginInvoke, unlike the other view updates, so the event source is
                // not blocked by the UI update.
                SynchronizeHelper.BeginInvoke(ViewConfig, () =>
                {
                    ViewConfig.AutofocusAutomatic = (MaxiQuickBob as IBP2Base)?.AutoFocusAutomatic == true;
                });
            }
        }

        private void CameraInfo_OnInfoReady(object aSender, EventArgs aEventArgs)
        {
            // Reads the camera info again from the current device instead of using the sender.
            if (MaxiQuickBob is IBP2Base bp2Base)
            {
                var cameraInfo = bp2Base.GetImplemented<ICameraInfo>();
                SubscribeOnAutoFocusStateChanged(bp2Base, cameraInfo);
            }
        }

        public override void DropSubject()
        {
            // Detaches both device handlers before the base drops the subject, so the old device
            // stops calling into this view model.
            if (MaxiQuickBob is IBP2Base bp2Base)
            {
                if (bp2Base.GetImplemented<ICameraInfo>() is { } cameraInfo)
                {
                    cameraInfo.OnInfoReady -= CameraInfo_OnInfoReady;
                }
                bp2Base.OnAutoFocusStateChanged -= Bp2Base_OnAutoFocusStateChanged;
            }
            base.DropSubject();
        }

        #endregion DeviceStatus

        #region Ereignisbehandlung

        [UsedImplicitly]
        protected override void OnCameraDeviceChanged(object sender, EventArgs e)
        {
            if (ViewCameraControl != null)
            {
                // Off the UI thread, the work is posted to the view's synchronising object and
                // handled by m_MaxiQuickBob_OnDeviceStatusChanged with the original sender and
                // arguments. On the UI thread the views refresh directly. Nothing happens while no
                // control view is attached.
                if (ViewCameraControl.SynchronizingObject != null && ViewCameraControl.SynchronizingObject.InvokeRequired)
                {
                    ViewCameraControl.SynchronizingObject.BeginInvoke(new EventHandler(m_MaxiQuickBob_OnDeviceStatusChanged), new[] { sender, e });
                }
                else
                {
                    UpdateViews();
                }
            }
        }

        [UsedImplicitly]
        protected override void OnCameraPositionReached(object sender, CamMotionEventArgs e)
        {
            // Only logs the reached angles; no view state changes.
            if (log.IsInfoEnabled)
            {
                log.Info($"{MethodBase.GetCurrentMethod().Name} RotAngle = {e.RotAngle:0.00} PanAngle = {e.PanAngle:0.00}");
            }
        }

        #endregion Ereignisbehandlung

        #region Kameraparameter

        private ICamAngleCalculation AngleCalculator
        {
            get
            {
                // A calculator passed to the constructor is kept until a device event clears it;
                // after that, the device's own calculator is taken. The result can stay null while
                // no device is set.
                if (m_CamAngleCalculation == null && MaxiQuickBob != null)
                {
                    m_CamAngleCalculation = MaxiQuickBob.CamAngleCalculation;
                }
                return m_CamAngleCalculation;
            }
        }

        private Size CameraImageSize => m_CameraImageSize;

        private IPoint2D CameraPrincipalPoint
        {
            get
            {
                // Fixed principal point in image pixels. Each read creates a new point through the
                // container's factory.
                double principalX = 376.7501;
                double principalY = 294.84637;
                return ContainerProvider.GetInstance<IPoint2DFactory>().Create(principalX, principalY);
            }
        }

        private DistortionCoefficients CameraDistortionCoefficients => m_DistCoefficients;

        private double CameraFocalLength => m_FocalLength;

        private double CameraPixelAspectRatio => m_CameraPixelAspectRatio;

        // Kameramodell und Entzerrung für das Anfahren eines Bildpunktes vorbereiten
        private void InitCamera()
        {
            // The image size is passed as constructor arguments to the Spring object
            // "CameraParametersPerspective". Then the intrinsics are set and the model is handed
            // to the navigation wrapper, whose Rectify MoveCamToPoint calls later.
            var imageSizeArgs = new object[] { CameraImageSize.Width, CameraImageSize.Height };
            m_CameraPerspective = (ICameraParametersPerspective)((IObjectFactory)ContextRegistry.GetContext()).GetObject("CameraParametersPerspective", imageSizeArgs);
            m_CameraPerspective.PrincipalPoint = CameraPrincipalPoint;
            m_CameraPerspective.FocalLength = CameraFocalLength;
            m_CameraPerspective.AspectRatio = CameraPixelAspectRatio;
            m_CameraPerspective.DistortionCoefficients = CameraDistortionCoefficients;

            m_NaviLibWapper = (INavigationLibWrapper)((IObjectFactory)ContextRegistry.GetContext()).GetObject("NavigationLibWrapper");
            m_NaviLibWapper.SetCamera(m_CameraPerspective);
        }

        private double CamAspectRatio
        {
            get
            {
                // Only Orion gets 4:3. Other cameras return 0, so every video area counts as wider
                // than the camera, and MoveCamToPoint and WipeCam take the height-based branch.
                if (MaxiQuickBob != null && MaxiQuickBob.CameraDevice == ECameraDevices.Orion)
                {
                    return 4.0 / 3.0;
                }
                return 0;
            }
        }

        private double VertApertureAngle
        {
            get
            {
                if (MaxiQuickBob != null)
                {
                    var cameraDevice = MaxiQuickBob.CameraDevice;
                    // Nonzero only for Orion and OrionL. A value of 0 marks the aperture as
                    // unknown, which makes UpdateViews and SetViewConfigProperties drop Vis_Vis
                    // and Wischen.
                    if (cameraDevice == ECameraDevices.Orion || cameraDevice == ECameraDevices.OrionL)
                    {
                        return 40.2;
                    }
                }
                return 0;
            }
        }

        private double HorApertureAngle
        {
            get
            {
                if (MaxiQuickBob != null)
                {
                    var cameraDevice = MaxiQuickBob.CameraDevice;
                    // Same cameras and meaning as VertApertureAngle, for the horizontal direction.
                    if (cameraDevice == ECameraDevices.Orion || cameraDevice == ECameraDevices.OrionL)
                    {
                        return 54.2;
                    }
                }
                return 0;
            }
        }

        #endregion Kameraparameter

        #region Mouse Methoden

        // virtueller Joystick: die Auslenkung aus der Bildmitte bestimmt Schwenk- bzw. Drehgeschwindigkeit
        private void VirtualJoystick(Point aMousePos)
        {
            // Worked example: in an 800x600 area the dead zone is 80 px and the centre is
            // (400,300). A pointer at (600,300) gives deltaX 200, deltaY 0, angle 0 and distance
            // 200.
            int areaWidth = ViewCameraControl.VideoArea.Width;
            int areaHeight = ViewCameraControl.VideoArea.Height;
            double deadZone = 0.1 * Math.Max(areaWidth, areaHeight);
            Point center = new Point(areaWidth / 2, areaHeight / 2);
            int deltaX = aMousePos.X - center.X;
            // Screen Y grows downwards, so it is negated to make "up" a positive angle for Atan2.
            int deltaY = -(aMousePos.Y - center.Y);
            double angle = Math.Atan2(deltaY, deltaX);
            double distance = Math.Sqrt(deltaX * deltaX + deltaY * deltaY);

            // The offset is computed first, but nothing is sent while no device is available.
            if (MaxiQuickBob == null || MaxiQuickBob.DeviceStatus != EDeviceStatus.Available)
            {
                return;
            }

            // The camera stops when the pointer is inside the dead zone, left of or above 0, or
            // beyond VideoArea.Right or Bottom.
            bool outsideDeadZoneInVideo = distance > deadZone
                                          && aMousePos.X >= 0
                                          && aMousePos.Y >= 0
                                          && aMousePos.X <= ViewCameraControl.VideoArea.Right
                                          && aMousePos.Y <= ViewCameraControl.VideoArea.Bottom;
            if (!outsideDeadZoneInVideo)
            {
                SetCamSpeed(0, 0);
                return;
            }

            // Four 60° sectors each steer one axis. |angle| < 30° pans right, ≥ 150° pans left,
            // 60° to 120° rotates up, and -120° to -60° rotates down. Both axes are never driven
            // at once.
            if (Math.Abs(angle) < Math.PI / 6)
            {
                // rechts
                SetCamSpeed(0, JoystickPanSpeed(distance, deadZone, areaWidth));
            }
            else if (Math.Abs(angle) >= 5 * Math.PI / 6)
            {
                // links
                SetCamSpeed(0, -JoystickPanSpeed(distance, deadZone, areaWidth));
            }
            else if (angle >= Math.PI / 3 && angle < 2 * Math.PI / 3)
            {
                // oben
                SetCamSpeed(JoystickRotationSpeed(distance, deadZone, areaHeight), 0);
            }
            else if (angle > -2 * Math.PI / 3 && angle <= -Math.PI / 3)
            {
                // unten
                SetCamSpeed(-JoystickRotationSpeed(distance, deadZone, areaHeight), 0);
            }
            else
            {
                // Diagonal positions, e.g. an angle of 45°, fall into the gaps between sectors and
                // stop the camera.
                SetCamSpeed(0, 0);
            }
        }

        private static int JoystickSpeed(double aDistance, double aDeadZone, int aAreaSize)
        {
            // Scales the distance beyond the dead zone to 0..100 over half the area size (integer
            // half). Distance 200, dead zone 80 and width 800 give 100*120/(400-80) = 37.5,
            // truncated to 37. A distance of 400 or more is capped at 100.
            return Math.Min(100, (int)(100.0 * Math.Max(0.0, aDistance - aDeadZone) / (aAreaSize / 2 - aDeadZone)));
        }

        private int JoystickPanSpeed(double aDistance, double aDeadZone, int aAreaSize)
        {
            int speed = JoystickSpeed(aDistance, aDeadZone, aAreaSize);
            // In Polaris up-down mode, the pan inversion setting is ignored.
            bool polarisUpDown = MaxiQuickBob.PolarisModeAvailable && MaxiQuickBob.PolarisUpDownMode;
            if (!polarisUpDown && m_JoystickInvertPanDirection)
            {
                speed = -speed;
            }
            return speed;
        }

        private int JoystickRotationSpeed(double aDistance, double aDeadZone, int aAreaSize)
        {
            int speed = JoystickSpeed(aDistance, aDeadZone, aAreaSize);
            // In Polaris up-down mode the rotation is always reversed, and neither manual nor auto
            // inversion applies.
            if (MaxiQuickBob.PolarisModeAvailable && MaxiQuickBob.PolarisUpDownMode)
            {
                return -speed;
            }
            if (m_JoystickInvertRotation)
            {
                speed = -speed;
            }
            // The auto-rotate flip is applied on top of the manual inversion, so with both set and
            // a negative pan direction angle the two cancel out. Without an AngleCalculator the
            // auto-rotate flip is skipped.
            if (m_JoystickAutoRotateDirection && AngleCalculator != null && AngleCalculator.GetPanDirectionAngle(MaxiQuickBob.PanAngle) < 0)
            {
                speed = -speed;
            }
            return speed;
        }

        //Berechnet den zu setzenden Kamerawinkel
        private void CalcCentering(double panAngleStart, double rotAngleStart, double alpha, double d, out double panAngleResult, out double rotAngleResult)
        {
            // Angles are in degrees: pan is the polar angle from the Z axis and rotation the
            // azimuth in the XY plane, as the vector below shows. alpha arrives in degrees and d
            // in radians.
            double panAngle = panAngleStart;
            double rotAngle = rotAngleStart;

            // Unit vector of the current viewing direction; e.g. pan 90° and rotation 0° give (1,
            // 0, 0).
            Vector3D rotAxisRot = new Vector3D(Math.Sin(panAngle * DEG2RAD) * Math.Cos(rotAngle * DEG2RAD),
                Math.Sin(panAngle * DEG2RAD) * Math.Sin(rotAngle * DEG2RAD), Math.Cos(panAngle * DEG2RAD));
            Vector3D rotAxisPan = new Vector3D(0, 0, 1);
            Vector3D rotAxisPan2 = new Vector3D(0, 1, 0);

            AxisAngleRotation3D axisAngleRotZ_RotBack = new AxisAngleRotation3D(rotAxisPan, -rotAngle);
            AxisAngleRotation3D axisAngleRotY_PanBack = new AxisAngleRotation3D(rotAxisPan2, -panAngle);

            AxisAngleRotation3D axisAngleRotZ_Rot = new AxisAngleRotation3D(rotAxisPan, rotAngle);
            AxisAngleRotation3D axisAngleRotY_Pan = new AxisAngleRotation3D(rotAxisPan2, panAngle);

            // AxisAngleRotation3D takes degrees, hence d / DEG2RAD. alpha already comes in degrees
            // from MoveCamToPoint.
            AxisAngleRotation3D axisAngleRotZ_PanToMove = new AxisAngleRotation3D(rotAxisPan, alpha);
            AxisAngleRotation3D axisAngleRotY_PanToMove = new AxisAngleRotation3D(rotAxisPan2, d / DEG2RAD);

            RotateTransform3D rotateTransformRot = new RotateTransform3D(axisAngleRotZ_RotBack);
            RotateTransform3D rotateTransformPan = new RotateTransform3D(axisAngleRotY_PanBack);

            RotateTransform3D rotateTransformRotInv = new RotateTransform3D(axisAngleRotZ_Rot);
            RotateTransform3D rotateTransformPanInv = new RotateTransform3D(axisAngleRotY_Pan);

            RotateTransform3D rotateTransformRotPanToMove = new RotateTransform3D(axisAngleRotZ_PanToMove);
            RotateTransform3D rotateTransformPanPanToMove = new RotateTransform3D(axisAngleRotY_PanToMove);

            // Matrix3D.Transform treats vectors as rows, so the leftmost factor acts first. The
            // chain undoes rotation, undoes pan, tilts by d about Y, turns that tilt by alpha
            // about Z, then redoes pan and rotation.
            Matrix3D rot = rotateTransformRot.Value * rotateTransformPan.Value * rotateTransformPanPanToMove.Value * rotateTransformRotPanToMove.Value * rotateTransformPanInv.Value * rotateTransformRotInv.Value;

            Vector3D vtTrans = default(Vector3D);
            vtTrans = rot.Transform(rotAxisRot);
            // phi becomes the rotation and theta the pan, matching how rotAxisRot was built.
            CartesianToSpherical(vtTrans, out double rotAngleLast, out double panAngleLast);

            panAngleResult = panAngleLast;
            rotAngleResult = rotAngleLast;
        }

        private void CartesianToSpherical(Vector3D position_1, out double phi_1, out double theta_1)
        {
            // Quadrant-aware arctangent in degrees. For example, (-1, 0, 0) takes the X < 0, Y ≥ 0
            // branch and gives atan(-0) + π = 180°. X = 0 gives ±90°, or 0 when Y is also 0.
            if (position_1.X > 0.0)
            {
                phi_1 = Math.Atan(position_1.Y / position_1.X) / DEG2RAD;
            }
            else if (position_1.X == 0.0)
            {
                phi_1 = Math.Sign(position_1.Y) * Math.PI / 2.0 / DEG2RAD;
            }
            else if ((position_1.X < 0.0) & (position_1.Y >= 0.0))
            {
                phi_1 = (Math.Atan(position_1.Y / position_1.X) + Math.PI) / DEG2RAD;
            }
            else if ((position_1.X < 0.0) & (position_1.Y < 0.0))
            {
                phi_1 = (Math.Atan(position_1.Y / position_1.X) - Math.PI) / DEG2RAD;
            }
            else
            {
                // Reached only when X is NaN, or when X is negative and Y is NaN, because every
                // comparison with NaN is false.
                phi_1 = 0.0;
            }
            // Folds phi into -180..180.
            while (phi_1 > 180.0)
            {
                phi_1 = phi_1 - 360.0;
            }
            while (phi_1 < -180.0)
            {
                phi_1 = phi_1 + 360.0;
            }

            // Polar angle from +Z in degrees, 0..180; a vector in the XY plane gives 90°. With X
            // and Y both 0, the division gives ±infinity and the result is 0° or 180°, depending
            // on the sign of Z.
            theta_1 = (Math.PI / 2.0 - Math.Atan(position_1.Z / Math.Sqrt(position_1.X * position_1.X + position_1.Y * position_1.Y))) / DEG2RAD;
        }

        // es wird ein Punkt im Video angesteuert
        private void MoveCamToPoint(Point aMousePos)
        {
            // Centre of the camera image grid, e.g. (384, 288) for 768x576. The rectified branch
            // measures the rectified click from this point.
            Point middlePoint = new Point(CameraImageSize.Width / 2, CameraImageSize.Height / 2);

            double rotationAngleLast;
            double panAngleLast;
            double rotDirectionAngle;

            // All three angles come from the device's readings, converted by the calculator. If
            // either is missing, the click is ignored after a log line.
            if (MaxiQuickBob != null && AngleCalculator != null)
            {
                panAngleLast = AngleCalculator.GetPanOriginalAngle(MaxiQuickBob.PanAngle);
                rotationAngleLast = AngleCalculator.GetRotOriginalAngle(MaxiQuickBob.RotationAngle);
                rotDirectionAngle = AngleCalculator.GetRotDirectionAngle(MaxiQuickBob.RotationAngle);
            }
            else
            {
                if (log.IsErrorEnabled)
                {
                    log.Info($"{MethodBase.GetCurrentMethod().Name} Can't get angle Information. MaxiQuickBob or AngelCalculator is null!");
                }
                return;
            }

            if (log.IsInfoEnabled)
            {
                log.Info($"{MethodBase.GetCurrentMethod().Name} aMousePos = {aMousePos:0.00}");
            }
            double radPerPixelSizeH;
            double radPerPixelSizeV;
            double xAngle;
            double yAngle;
            double distance;
            double inclination;

            if (RectificationEnable)
            {
                Size imageViewPortSize = new Size();
                double resolutionFactor;

                // Letterboxing fits the camera image inside the video area while keeping its
                // shape. Example: a 1024x600 area with Orion (4:3) gives 1.707 > 1.333, so height
                // 600, factor 600/576 ≈ 1.0417, width round(768*1.0417) = 800, then left 112 and
                // top 0.
                if ((double)ViewCameraControl.VideoArea.Width / ViewCameraControl.VideoArea.Height > CamAspectRatio)
                {
                    imageViewPortSize.Height = ViewCameraControl.VideoArea.Height;
                    resolutionFactor = (double)imageViewPortSize.Height / CameraImageSize.Height;
                    imageViewPortSize.Width = (int)Math.Round(CameraImageSize.Width * resolutionFactor);
                }
                else
                {
                    imageViewPortSize.Width = ViewCameraControl.VideoArea.Width;
                    resolutionFactor = (double)imageViewPortSize.Width / CameraImageSize.Width;
                    imageViewPortSize.Height = (int)Math.Round(CameraImageSize.Height * resolutionFactor);
                }

                var top = (int)Math.Round((ViewCameraControl.VideoArea.Height - imageViewPortSize.Height) / 2.0);
                var left = (int)Math.Round((ViewCameraControl.VideoArea.Width - imageViewPortSize.Width) / 2.0);

                var factory = ContainerProvider.GetInstance<IPoint2DFactory>();
                // Moves the click into the fitted image and scales it back to camera pixels. In
                // the example, (512, 300) becomes (400, 300) / 1.0417 = (384, 288), the image
                // centre.
                var point2d = factory.Create(aMousePos.X - left, aMousePos.Y - top);
                point2d.X = point2d.X / resolutionFactor;
                point2d.Y = point2d.Y / resolutionFactor;

                // The midpoints of the four image edges are rectified to find the extent of the
                // rectified image, which is then taken to span the aperture angles.
                var point2dCenter = factory.Create((int)(m_CameraPerspective.ImageWidth / 2), 0);
                var point2dCenterB = factory.Create((int)(m_CameraPerspective.ImageWidth / 2), (int)m_CameraPerspective.ImageHeight);
                var point2dLeft = factory.Create(0, (int)(m_CameraPerspective.ImageHeight / 2));
                var point2dRight = factory.Create((int)m_CameraPerspective.ImageWidth, (int)(m_CameraPerspective.ImageHeight / 2));

                m_NaviLibWapper.Rectify(ref point2dLeft);
                m_NaviLibWapper.Rectify(ref point2dRight);
                m_NaviLibWapper.Rectify(ref point2dCenter);
                m_NaviLibWapper.Rectify(ref point2dCenterB);

                var rectifiedRect = new Rectangle((int)point2dLeft.X, (int)point2dCenter.Y, (int)(point2dRight.X - point2dLeft.X), (int)(point2dCenterB.Y - point2dCenter.Y));

                if (log.IsInfoEnabled)
                {
                    log.Info($"{MethodBase.GetCurrentMethod().Name}rectifiedRect = {rectifiedRect:0.00}");
                }

                // Radians per rectified pixel: the aperture in radians divided by the rectified
                // height or width.
                var edgeV = Math.PI * VertApertureAngle / 180 / rectifiedRect.Height;
                var edgeH = Math.PI * HorApertureAngle / 180 / rectifiedRect.Width;

                radPerPixelSizeV = edgeV;
                radPerPixelSizeH = edgeH;

                if (log.IsInfoEnabled)
                {
                    log.Info($"{MethodBase.GetCurrentMethod().Name}" +
                    $"RadPerPixelSizeV = {radPerPixelSizeV}" +
                    $"RadPerPixelSizeH = {radPerPixelSizeH}");
                }

                m_NaviLibWapper.Rectify(ref point2d);
                if (log.IsInfoEnabled)
                {
                    log.Info($"{MethodBase.GetCurrentMethod().Name}p2d(rectified) = {point2d:0.00}");
                }

                // Offset from the image centre times radians per pixel. Clicks right of or below
                // the centre give negative angles, the same signs as the unrectified branch.
                xAngle = (middlePoint.X - point2d.X) * radPerPixelSizeH;
                yAngle = (middlePoint.Y - point2d.Y) * radPerPixelSizeV;

                // distance is the angular offset in radians and inclination its direction in
                // degrees, the two inputs CalcCentering expects.
                distance = Math.Sqrt(xAngle * xAngle + yAngle * yAngle);
                inclination = (Math.Atan2(yAngle, xAngle) / DEG2RAD);
            }
            else
            {
                // Without rectification, the aperture is spread over the whole video area.
                // Example: Orion and 800 px width give 54.2° ≈ 0.94597 rad / 800 ≈ 0.0011825 rad
                // per pixel. A click at x = 500 on the centre line then gives xAngle ≈ -0.1183,
                // distance ≈ 0.1183 rad and inclination 180°.
                radPerPixelSizeV = Math.PI * VertApertureAngle / 180 / ViewCameraControl.VideoArea.Height;
                radPerPixelSizeH = Math.PI * HorApertureAngle / 180 / ViewCameraControl.VideoArea.Width;

                Point middlePoint1 = new Point(ViewCameraControl.VideoArea.Width / 2, ViewCameraControl.VideoArea.Height / 2);

                xAngle = -(aMousePos.X - middlePoint1.X) * radPerPixelSizeH;
                yAngle = -(aMousePos.Y - middlePoint1.Y) * radPerPixelSizeV;

                distance = Math.Sqrt(xAngle * xAngle + yAngle * yAngle);
                inclination = (Math.Atan2(yAngle, xAngle) / DEG2RAD);
            }

            double rotAngleResult;
            double panAngleResult;

            CalcCentering(panAngleLast, rotationAngleLast, inclination, distance, out panAngleResult, out rotAngleResult);

            // Rotation change, normalised to -180..180.
            double dif = rotAngleResult - rotationAngleLast;
            while (dif > 180)
            {
                dif -= 360;
            }
            while (dif < -180)
            {
                dif += 360;
            }

            // A change over 90° is replaced by the opposite rotation with the pan sign flipped,
            // which points the same way. For example, dif 170° becomes -10° and pan p becomes -p.
            if (Math.Abs(dif) > 90)
            {
                dif -= Math.Sign(dif) * 180;
                panAngleResult = -panAngleResult;
            }

            // The change is applied to the direction angle rather than to the raw rotation, then
            // wrapped to -180..180 before the move.
            var pandif = rotDirectionAngle + dif;
            while (pandif > 180)
            {
                pandif -= 360;
            }
            while (pandif < -180)
            {
                pandif += 360;
            }

            if (MaxiQuickBob != null)
            {
                // Vis_Vis moves always request high angle accuracy.
                MaxiQuickBob.HighAngleAccuracy = true;
                MaxiQuickBob.MoveCamera(pandif, panAngleResult);
            }
        }

        // der Cam wird durch wischen mit der Maus bewegt :  Kurven
        private void WipeCam(Point aMouseDownPos, Point aMouseUpPos)
        {
            double dfConfigRotDirectionAngle;

            // Radians per pixel come from one aperture only: the vertical one over the height when
            // the area is wider than CamAspectRatio, otherwise the horizontal one over the width.
            Point middlePoint = new Point(ViewCameraControl.VideoArea.Width / 2, ViewCameraControl.VideoArea.Height / 2);

            double radPerPixelSize;
            if ((double)ViewCameraControl.VideoArea.Width / ViewCameraControl.VideoArea.Height > CamAspectRatio)
            {
                radPerPixelSize = Math.PI * VertApertureAngle / 180 / ViewCameraControl.VideoArea.Height;
            }
            else
            {
                radPerPixelSize = Math.PI * HorApertureAngle / 180 / ViewCameraControl.VideoArea.Width;
            }

            double rotationAngleLast;
            if (AngleCalculator != null && MaxiQuickBob != null)
            {
                // Here rotationAngleLast comes from GetPanOriginalAngle of the pan reading, and it
                // is what MoveCamera receives as its second argument below.
                rotationAngleLast = AngleCalculator.GetPanOriginalAngle(MaxiQuickBob.PanAngle);
                AngleCalculator.GetRotOriginalAngle(MaxiQuickBob.RotationAngle);
                dfConfigRotDirectionAngle = AngleCalculator.GetRotDirectionAngle(MaxiQuickBob.RotationAngle);
            }
            else
            {
                return;
            }

            // A horizontal drag changes the second MoveCamera argument and a vertical drag changes
            // the direction angle. Y is negated so that an upward drag is positive.
            var dfDiffRotationAngle = (aMouseUpPos.X - aMouseDownPos.X) * radPerPixelSize;
            var dfDiffDirectionAngle = -(aMouseUpPos.Y - aMouseDownPos.Y) * radPerPixelSize;

            // The larger component decides. Example: a 1000x600 area with Orion gives ≈ 0.0011694
            // rad/px. Dragging from (500,300) to (600,310) yields 0.1169 rad ≈ 6.70° against
            // -0.0117 rad, so this branch moves by 6.70° with high accuracy, since 6.70 < 10.
            if (Math.Abs(dfDiffRotationAngle) > Math.Abs(dfDiffDirectionAngle))
            {
                if (Math.Abs(dfDiffRotationAngle / DEG2RAD) < 10)
                {
                    MaxiQuickBob.HighAngleAccuracy = true;
                }
                else
                {
                    MaxiQuickBob.HighAngleAccuracy = false;
                }
                MaxiQuickBob.MoveCamera(dfConfigRotDirectionAngle, rotationAngleLast + (dfDiffRotationAngle / DEG2RAD));
            }
            else
            {
                // Offset of the press point from the area centre in radians, with up positive.
                var MovePointToCenterX = (aMouseDownPos.X - middlePoint.X) * radPerPixelSize;
                var MovePointToCenterY = -(aMouseDownPos.Y - middlePoint.Y) * radPerPixelSize;

                // Signed radial distance that combines the current angle in radians with the
                // horizontal offset. Its sign selects the clamp limits below; when it is 0, the
                // divisions that follow give non-finite values.
                var Distance = Math.Sign(-rotationAngleLast * DEG2RAD + MovePointToCenterX) * Math.Sqrt(Math.Pow(-rotationAngleLast * DEG2RAD + MovePointToCenterX, 2) + (MovePointToCenterY * MovePointToCenterY));

                var DirectionAngleMin = Math.Asin(MovePointToCenterY / Distance) / DEG2RAD;

                // The vertical drag is divided by sin(Distance) and converted to degrees, then
                // limited below to 90 ± DirectionAngleMin, depending on the drag direction and the
                // sign of Distance.
                var DirectionAngleRotationAngle = dfDiffDirectionAngle / Math.Sin(Distance) / DEG2RAD;

                double rotationAngleResult;
                if (dfDiffDirectionAngle > 0)
                {
                    // up
                    if (Distance > 0)
                    {
                        rotationAngleResult = Math.Sign(DirectionAngleRotationAngle) * Math.Min(90 - DirectionAngleMin, Math.Abs(DirectionAngleRotationAngle));
                    }
                    else
                    {
                        rotationAngleResult = Math.Sign(DirectionAngleRotationAngle) * Math.Min(90 + DirectionAngleMin, Math.Abs(DirectionAngleRotationAngle));
                    }
                }
                else
                {
                    // down
                    if (Distance > 0)
                    {
                        rotationAngleResult = Math.Sign(DirectionAngleRotationAngle) * Math.Min(DirectionAngleMin + 90, Math.Abs(DirectionAngleRotationAngle));
                    }
                    else
                    {
                        rotationAngleResult = Math.Sign(DirectionAngleRotationAngle) * Math.Min(90 - DirectionAngleMin, Math.Abs(DirectionAngleRotationAngle));
                    }
                }

                // Turns over 10° drop high accuracy; smaller ones keep it.
                if (Math.Abs(rotationAngleResult) > 10)
                {
                    MaxiQuickBob.HighAngleAccuracy = false;
                }
                else
                {
                    MaxiQuickBob.HighAngleAccuracy = true;
                }

                // Only the direction angle changes; the second argument keeps its current value.
                MaxiQuickBob.MoveCamera(dfConfigRotDirectionAngle + rotationAngleResult, rotationAngleLast);
            }
        }

        #endregion Mouse Methoden
    }
}
