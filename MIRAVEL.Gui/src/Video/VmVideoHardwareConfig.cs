/*
 * Connects the video hardware settings views to the device layer inherited from the base class.
 * One view covers the capture and recorder devices, and a second view covers the observer device.
 * Initializing fills both views from the current device state. The Set methods switch a device by
 * name, show an error box on failure and refresh status and dialog buttons. The After overrides
 * react to device and status changes, first re-posting themselves to the view's thread when
 * needed. Monitor choices, the second-preview switch and the active flags are written to the
 * configuration whenever they change.
 */
namespace MIRAVEL.Gui.Video
{
    using MIRAVEL.Common.Interface.Configuration;
    using MIRAVEL.Gui.Interface.Video;
    using MIRAVEL.Hardware.Interface.Video;
    using MIRAVEL.Common.Interface.Container;
    using MIRAVEL.Gui.Interface.Dialogs;
    using MIRAVEL.Service.Interface.Driver;

    /// <summary>
    /// Implements both the main hardware-config view model and the observer one, so a single
    /// instance serves both views and shares the Controller and the base device state between them.
    /// </summary>
    public class VmVideoHardwareConfig : VideoMachineBase, IVmVideoHardwareConfig, IVmVideoHardwareConfigObserver
    {
        #region constructor_destructor
        public VmVideoHardwareConfig()
        {
            // Field initializers run before this body, so configManager is already set here. The
            // stored second-preview flag defaults to true when nothing is saved, and the cast to
            // bool throws if the stored value is of another type.
            m_Preview2Enable = (bool)configManager.GetValue(c_ConfigElementPreview2Enable, true);
        }

        #endregion

        #region private_members
        /// <summary>
        /// Configuration key under which the second-preview switch is persisted, both here at
        /// construction and in the Preview2Enable setter.
        /// </summary>
        private const string c_ConfigElementPreview2Enable = "MIRAVEL.Gui.Video.Config.Preview2Enable";
        /// <summary>
        /// In-memory copy of the persisted second-preview switch. After construction only the
        /// Preview2Enable setter changes it, and that setter also writes it back to the
        /// configuration.
        /// </summary>
        private bool m_Preview2Enable;
        private IViVdeoHardwareConfig m_View;
        /// <summary>
        /// Left null at construction and filled on first access by the DriverService property.
        /// </summary>
        private IDriverService m_DriverService;

        /// <summary>
        /// Captured once per instance, so the constructor and every setter use the same
        /// configuration manager.
        /// </summary>
        private IConfigurationManager configManager = ConfigurationManager.Instance;
        /// <summary>
        /// Detail text of the last failed capture-device open. SetCaptureDevice resets it to empty
        /// first, so it stays empty after a success or when no device object existed to ask.
        /// </summary>
        private string m_ErrorStringCaptureDevice = "";
        private string m_ErrorStringRecorderDevice = "";
        #endregion


        #region override_methods
        /// <summary>
        /// Each of the two views is filled independently and only if assigned, so either may still
        /// be null here without failing.
        /// </summary>
        public override void Initializing()
        {
            if (m_View != null)
            {
                // Only disables the view's configuration section; the lists, names and flags below
                // are still loaded.
                if (!VideoDevices.HardwareConfigAvailable)
                {
                    m_View.VideoHardwareConfigEnabled = false;
                }
                // Assignments are batched between BeginUpdate and EndUpdate; the device statuses
                // further down are assigned only after EndUpdate.
                m_View.BeginUpdate();

                m_View.CaptureDevices = VideoDevices.CaptureDeviceList;
                m_View.Active = VideoDevices.Active;
                View.NumberOfMonitors = MIRAVEL.Common.Interface.Tools.MonitorSelectionHelper.Instance.MonitorCount;

                // WDM devices get a "(WDM) " prefix. With no device object and the hardware
                // inactive, the stored device name is shown instead; with no device but active,
                // CurrentCaptureDevice keeps whatever it held before.
                if (VideoDevices.CaptureDevice != null)
                {
                    if (VideoDevices.CaptureDevice.IsStandardWDMDriver)
                        m_View.CurrentCaptureDevice = "(WDM) " + VideoDevices.CaptureDevice.DeviceName;
                    else
                        m_View.CurrentCaptureDevice = VideoDevices.CaptureDevice.DeviceName;
                }
                else
                {
                    if (!VideoDevices.Active)
                        m_View.CurrentCaptureDevice = VideoDevices.CaptureDeviceName;
                }

                // CheckCaptureDeviceDialogs dereferences m_View without a check, which is fine
                // inside this block.
                CheckCaptureDeviceDialogs();

                View.SelectedSecondPreviewMonitor = SelectedSecondPreviewMonitor;
                // The box is ticked only when three things hold: the device reports its own second
                // preview on, it is not in Error, and the stored Preview2Enable is true. For
                // example, if the device is available, on and Ready but the stored flag is false,
                // the box is enabled but unticked.
                if (CaptureDevice is IPreviewSecondPreview)
                {
                    View.EnableSecondPreview_CheckEditEnabled = ((IPreviewSecondPreview)CaptureDevice).Preview2Available && (CaptureDevice.DeviceStatus != MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Error);
                    View.EnableSecondPreview_CheckEditChecked = ((IPreviewSecondPreview)CaptureDevice).Preview2Enable && (CaptureDevice.DeviceStatus != MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Error) && Preview2Enable;
                }
                else
                {
                    View.EnableSecondPreview_CheckEditEnabled = false;
                    View.EnableSecondPreview_CheckEditChecked = false;
                }

                m_View.RecorderDevices = VideoDevices.RecorderDeviceList;
                // Same fallback as the capture device, but recorder names get no WDM prefix.
                if (VideoDevices.RecorderDevice != null)
                {
                    m_View.CurrentRecorderDevice = VideoDevices.RecorderDevice.DeviceName;
                }
                else
                {
                    if (!VideoDevices.Active)
                        m_View.CurrentRecorderDevice = VideoDevices.RecorderDeviceName;
                }
                CheckRecorderDeviceDialogs();

                m_View.EndUpdate();

                // A status is written only when a device object exists; otherwise the view keeps
                // its previous status.
                if (VideoDevices.CaptureDevice != null)
                {
                    m_View.CaptureDeviceStatus = VideoDevices.CaptureDevice.DeviceStatus;
                }
                if (VideoDevices.RecorderDevice != null)
                {
                    m_View.RecorderDeviceStatus = VideoDevices.RecorderDevice.DeviceStatus;
                }

            }


            // The observer view is filled the same way, except that its status is set inside the
            // batch and its monitor is read from configuration through
            // SelectedPreviewMonitorObserver.
            if (ViewObserver != null)
            {
                //set values
                ViewObserver.BeginUpdate();

                ViewObserver.ObserverDevices = VideoDevices.ObserverDeviceList;
                ViewObserver.Active = VideoDevices.ActiveObserver;
                ViewObserver.NumberOfMonitors = MIRAVEL.Common.Interface.Tools.MonitorSelectionHelper.Instance.MonitorCount;
                ViewObserver.SelectedPreviewMonitor = SelectedPreviewMonitorObserver;

                if (VideoDevices.ObserverDevice != null)
                {
                    if (VideoDevices.ObserverDevice.IsStandardWDMDriver)
                        ViewObserver.CurrentObserverDevice = "(WDM) " + VideoDevices.ObserverDevice.DeviceName;
                    else
                        ViewObserver.CurrentObserverDevice = VideoDevices.ObserverDevice.DeviceName;

                    ViewObserver.ObserverDeviceStatus = VideoDevices.ObserverDevice.DeviceStatus;
                }
                else
                {
                    if (!VideoDevices.ActiveObserver)
                        ViewObserver.CurrentObserverDevice = VideoDevices.ObserverDeviceName;
                }

                CheckObserverDeviceDialogs();
                ViewObserver.EndUpdate();
            }
        }

        /// <summary>
        /// When the view's synchronizing object reports that the caller is on another thread, this
        /// method is posted asynchronously to that thread and the current call returns. The posted
        /// call finds InvokeRequired false and runs the body, so the view is only touched on its
        /// own thread.
        /// </summary>
        public override void AfterCaptureDeviceChanged()
        {
            if (m_View != null && m_View.SynchronizingObject != null && m_View.SynchronizingObject.InvokeRequired)
            {
                m_View.SynchronizingObject.BeginInvoke(new SimpleMethod(AfterCaptureDeviceChanged), null);
                return;
            }

            if (m_View != null)
            {
                m_View.BeginUpdate();
                // A null device clears the displayed name rather than leaving the old one.
                if (CaptureDevice == null)
                {
                    m_View.CurrentCaptureDevice = "";
                }
                else
                {
                    if (CaptureDevice.IsStandardWDMDriver)
                        m_View.CurrentCaptureDevice = "(WDM) " + CaptureDevice.DeviceName;
                    else
                        m_View.CurrentCaptureDevice = CaptureDevice.DeviceName;
                }

                // Here the ticked state follows only the device's own flag and status. For a
                // device without second-preview support, only the enabled state is reset and the
                // ticked state keeps its last value.
                if (CaptureDevice is IPreviewSecondPreview)
                {
                    m_View.EnableSecondPreview_CheckEditEnabled = ((IPreviewSecondPreview)CaptureDevice).Preview2Available && (CaptureDevice.DeviceStatus != MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Error);
                    m_View.EnableSecondPreview_CheckEditChecked = ((IPreviewSecondPreview)CaptureDevice).Preview2Enable && (CaptureDevice.DeviceStatus != MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Error);
                }
                else
                {
                    m_View.EnableSecondPreview_CheckEditEnabled = false;
                }
                m_View.EndUpdate();
            }
        }

        /// <summary>
        /// Same thread re-posting as for the capture device. Only the displayed name is refreshed
        /// here; the status is handled by AfterRecorderDeviceStatusChanged.
        /// </summary>
        public override void AfterRecorderDeviceChanged()
        {
            if (m_View != null && m_View.SynchronizingObject != null && m_View.SynchronizingObject.InvokeRequired)
            {
                m_View.SynchronizingObject.BeginInvoke(new SimpleMethod(AfterRecorderDeviceChanged), null);
                return;
            }

            if (m_View != null)
            {
                m_View.BeginUpdate();
                if (RecorderDevice == null)
                {
                    m_View.CurrentRecorderDevice = "";
                }
                else
                {
                    m_View.CurrentRecorderDevice = RecorderDevice.DeviceName;
                }
                m_View.EndUpdate();
            }
        }
        #endregion

        #region IVmVideoHardwareConfig Members
        /// <summary>
        /// Assigning a view does not fill it; that happens in Initializing.
        /// </summary>
        public IViVdeoHardwareConfig View
        {
            get { return m_View; }
            set { m_View = value; }
        }


        /// <summary>
        /// Returns the base layer's result of switching by name. The steps are: reset the error
        /// text, switch, adjust the second-preview boxes, report a failure, then refresh status and
        /// dialog buttons.
        /// </summary>
        public bool SetCaptureDevice(string aCaptureDevice)
        {
            m_ErrorStringCaptureDevice = "";

            bool lResult = VideoDevices.SetCaptureDeviceByName(aCaptureDevice);

            if (View != null)
            {
                // On success with a second-preview-capable device, the box is enabled when the
                // device reports availability and ticked when the stored flag is also true; device
                // status is not consulted here. A failed switch or an unsupported device clears
                // both.
                if (lResult && CaptureDevice is IPreviewSecondPreview)
                {
                    View.EnableSecondPreview_CheckEditChecked = ((IPreviewSecondPreview)CaptureDevice).Preview2Available && Preview2Enable;
                    View.EnableSecondPreview_CheckEditEnabled = ((IPreviewSecondPreview)CaptureDevice).Preview2Available;
                }
                else
                {
                    View.EnableSecondPreview_CheckEditChecked = false;
                    View.EnableSecondPreview_CheckEditEnabled = false;
                }
            }

            // On failure the detail comes from whatever device object VideoDevices holds after the
            // attempt, if any. The message box gets that detail plus the resource text formatted
            // with the requested name, so the name the user picked appears even if another device
            // remains active.
            if (!lResult)
            {
                if (VideoDevices.CaptureDevice != null)
                {
                    m_ErrorStringCaptureDevice = VideoDevices.CaptureDevice.ErrorString;
                }
                MessageDialog.Instance.ShowMessageBox(m_ErrorStringCaptureDevice, string.Format(resMessageText.Error_OpenVideoDevice, aCaptureDevice), EMessageDialogType.Error, false);
            }
            if (m_View != null)
            {
                // The status is copied only when a device object exists; CheckCaptureDeviceDialogs
                // runs in either case because m_View is known to be non-null here.
                if (VideoDevices != null && VideoDevices.CaptureDevice != null)
                {
                    m_View.CaptureDeviceStatus = VideoDevices.CaptureDevice.DeviceStatus;
                }

                CheckCaptureDeviceDialogs();
            }
            return lResult;
        }

        public string ErrorStringCaptureDevice
        {
            get { return m_ErrorStringCaptureDevice; }
        }

        /// <summary>
        /// Recorder counterpart of SetCaptureDevice without the second-preview handling; failure
        /// detail goes to m_ErrorStringRecorderDevice.
        /// </summary>
        public bool SetRecorderDevice(string aRecorderDevice)
        {
            m_ErrorStringRecorderDevice = "";

            bool lResult = VideoDevices.SetRecorderDeviceByName(aRecorderDevice);
            if (!lResult)
            {
                if (VideoDevices.RecorderDevice != null)
                {
                    m_ErrorStringRecorderDevice = VideoDevices.RecorderDevice.ErrorString;
                }
                MessageDialog.Instance.ShowMessageBox(m_ErrorStringRecorderDevice, string.Format(resMessageText.Error_OpenVideoDevice, aRecorderDevice), EMessageDialogType.Error, false);
            }
            if (m_View != null)
            {
                if (VideoDevices != null && VideoDevices.RecorderDevice != null)
                {
                    m_View.RecorderDeviceStatus = VideoDevices.RecorderDevice.DeviceStatus;
                }
                CheckRecorderDeviceDialogs();
            }
            return lResult;
        }

        public string ErrorStringRecorderDevice
        {
            get { return m_ErrorStringRecorderDevice; }
        }

        /// <summary>
        /// Forwards to the controller when one is assigned; with a null Controller the call does
        /// nothing.
        /// </summary>
        public void ShowCaptureDeviceConfigDialog()
        {
            if (Controller != null)
                Controller.ShowCaptureDeviceConfigDialog();
        }

        public void ShowRecorderDeviceConfigDialog()
        {
            if (Controller != null)
                Controller.ShowRecorderDeviceConfigDialog();
        }

        /// <summary>
        /// The monitor setter persists the value and pushes it to the view and device, and the
        /// Preview2Enable setter persists the switch and ticks the box. The device then receives
        /// both values directly, so it gets the monitor a second time.
        /// </summary>
        public void SetSecondPreview(bool aActive, int aSelectedMonitor)
        {
            SelectedSecondPreviewMonitor = aSelectedMonitor;
            Preview2Enable = aActive;
            if (CaptureDevice is IPreviewSecondPreview)
            {
                ((IPreviewSecondPreview)CaptureDevice).SecondPreviewMonitor = aSelectedMonitor;
                ((IPreviewSecondPreview)CaptureDevice).Preview2Enable = aActive;
            }
        }

        /// <summary>
        /// The getter reads the configuration on every access with no caching. The setter persists
        /// first and then mirrors the value to the view and to a second-preview-capable device.
        /// </summary>
        public int SelectedSecondPreviewMonitor
        {
            get 
            {
                return MIRAVEL.Common.Interface.Tools.MonitorSelectionHelper.Instance.LoadSelectedMonitor(ConfigurationManager.Keys.Hardware.Video.Config.Preview2MonitorName, ConfigurationManager.Keys.Hardware.Video.Config.Preview2Monitor, true);
            }
            set
            {
                MIRAVEL.Common.Interface.Tools.MonitorSelectionHelper.Instance.SaveSelectedMonitor(value, ConfigurationManager.Keys.Hardware.Video.Config.Preview2MonitorName);

                if (View != null)
                {
                    View.SelectedSecondPreviewMonitor = value;
                }
                if (CaptureDevice is IPreviewSecondPreview)
                {
                    ((IPreviewSecondPreview)CaptureDevice).SecondPreviewMonitor = value;
                }
            }
        }

        /// <summary>
        /// Observer variant, read with its own key and arguments; the setter mirrors the value to
        /// the observer view and to an observer device that implements IPreviewObserver.
        /// </summary>
        public int SelectedPreviewMonitorObserver
        {
            get
            {
                return MIRAVEL.Common.Interface.Tools.MonitorSelectionHelper.Instance.LoadSelectedMonitor(ConfigurationManager.Keys.Hardware.Video.Config.ObserverMonitorName, "", false);
            }
            set
            {
                MIRAVEL.Common.Interface.Tools.MonitorSelectionHelper.Instance.SaveSelectedMonitor(value, ConfigurationManager.Keys.Hardware.Video.Config.ObserverMonitorName);

                if (ViewObserver != null)
                {
                    ViewObserver.SelectedPreviewMonitor = value;
                }
                if (ObserverDevice is IPreviewObserver)
                {
                    ((IPreviewObserver)ObserverDevice).ObserverPreviewMonitor = value;
                }
            }
        }

        /// <summary>
        /// Saves the observer monitor through the property setter, which already pushes it to the
        /// device, then assigns it to the device once more.
        /// </summary>
        public void SetObserverPreview(bool aActive, int aSelectedMonitor)
        {
            SelectedPreviewMonitorObserver = aSelectedMonitor;
            if (ObserverDevice is IPreviewObserver)
            {
                ((IPreviewObserver)ObserverDevice).ObserverPreviewMonitor = aSelectedMonitor;
            }
        }



        /// <summary>
        /// Every assignment is persisted and reflected in the view's box. The capture device itself
        /// is not touched here; SetSecondPreview does that.
        /// </summary>
        public bool Preview2Enable
        {
            get
            {
                return m_Preview2Enable;
            }
            set
            {
                m_Preview2Enable = value;
                configManager.SetValue(c_ConfigElementPreview2Enable, m_Preview2Enable);

                if (View != null)
                {
                    View.EnableSecondPreview_CheckEditChecked = value;
                }
            }
        }

        /// <summary>
        /// Acts only when the current capture device carries the one device name this class
        /// compares against; for any other device, or no device, nothing happens. A Ready device is
        /// halted before the driver install.
        /// </summary>
        public void OnClickInstallDriverCaptureDevice()
        {
            if (VideoDevices.CaptureDevice?.DeviceName == "Sensoray MID2253")
            {
                if (CaptureDevice?.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Ready)
                    CaptureDevice.Halt();
                DriverService.InstallDriver(Service.Interface.EDeviceType.MID2253);
            }
        }


        #region ConfigDialog
        /// <summary>
        /// Sets and persists the active flag. When switching on outside base initialization, it
        /// reports at most one invalid device, and the capture device takes precedence over the
        /// recorder. Unlike the status handlers, no view visibility check applies here.
        /// </summary>
        public void OnClickActive(bool aChecked)
        {
            VideoDevices.Active = aChecked;
            configManager.SetValue(ConfigurationManager.Keys.Hardware.Video.Active, aChecked);

            if (CaptureDevice != null && !CaptureDevice.IsValid && VideoDevices.Active && !m_InitializeBase)
            {
                m_ErrorStringCaptureDevice = CaptureDevice.ErrorString;
                MessageDialog.Instance.ShowMessageBox(m_ErrorStringCaptureDevice, string.Format(resMessageText.Error_OpenVideoDevice, CaptureDevice.DeviceName), EMessageDialogType.Error, false);
            }
            else if (RecorderDevice != null && !RecorderDevice.IsValid && VideoDevices.Active && !m_InitializeBase)
            {
                m_ErrorStringRecorderDevice = RecorderDevice.ErrorString;
                MessageDialog.Instance.ShowMessageBox(m_ErrorStringRecorderDevice, string.Format(resMessageText.Error_OpenVideoDevice, RecorderDevice.DeviceName), EMessageDialogType.Error, false);
            }
        }

        /// <summary>
        /// May stay null, in which case the Show...ConfigDialog methods do nothing.
        /// </summary>
        public MIRAVEL.Gui.Interface.Video.ICoVideoHardwareConfig Controller
        {
            get;
            set;
        }


        #endregion


        #region IVmVideoMashine Members
        /// <summary>
        /// After the thread re-post, the dialog buttons and status are refreshed, and Error is
        /// shown when no device exists. An error box appears only if the device is invalid, the
        /// hardware is active, base initialization is over, and the view is a visible WinForms
        /// Control; a view that is not a Control never triggers the box.
        /// </summary>
        public override void AfterCaptureDeviceStatusChanged()
        {
            if (m_View != null && m_View.SynchronizingObject != null && m_View.SynchronizingObject.InvokeRequired)
            {
                m_View.SynchronizingObject.BeginInvoke(new SimpleMethod(AfterCaptureDeviceStatusChanged), null);
                return;
            }

            bool lVisible = false;
            if (m_View != null)
            {
                CheckCaptureDeviceDialogs();
                if (CaptureDevice != null)
                {
                    m_View.CaptureDeviceStatus = CaptureDevice.DeviceStatus;
                }
                else
                {
                    m_View.CaptureDeviceStatus = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Error;
                }

                if (m_View is System.Windows.Forms.Control)
                {
                    lVisible = ((System.Windows.Forms.Control)m_View).Visible;
                }
            }

            if (CaptureDevice != null && !CaptureDevice.IsValid && VideoDevices.Active && !m_InitializeBase && lVisible)
            {
                m_ErrorStringCaptureDevice = CaptureDevice.ErrorString;
                MessageDialog.Instance.ShowMessageBox(m_ErrorStringCaptureDevice, string.Format(resMessageText.Error_OpenVideoDevice, CaptureDevice.DeviceName), EMessageDialogType.Error, false);
            }
        }

        /// <summary>
        /// Recorder counterpart; visibility is read before the refresh, which leaves the outcome
        /// unchanged because the refresh does not alter visibility.
        /// </summary>
        public override void AfterRecorderDeviceStatusChanged()
        {
            if (m_View != null && m_View.SynchronizingObject != null && m_View.SynchronizingObject.InvokeRequired)
            {
                m_View.SynchronizingObject.BeginInvoke(new SimpleMethod(AfterRecorderDeviceStatusChanged), null);
                return;
            }

            bool lVisible = false;
            if (m_View != null)
            {
                if (m_View is System.Windows.Forms.Control)
                {
                    lVisible = ((System.Windows.Forms.Control)m_View).Visible;
                }

                CheckRecorderDeviceDialogs();
                if (RecorderDevice != null)
                {
                    m_View.RecorderDeviceStatus = RecorderDevice.DeviceStatus;
                }
                else
                {
                    m_View.RecorderDeviceStatus = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Error;
                }
            }

            if (RecorderDevice != null && !RecorderDevice.IsValid && VideoDevices.Active && !m_InitializeBase && lVisible)
            {
                m_ErrorStringRecorderDevice = RecorderDevice.ErrorString;
                MessageDialog.Instance.ShowMessageBox(m_ErrorStringRecorderDevice, string.Format(resMessageText.Error_OpenVideoDevice, RecorderDevice.DeviceName), EMessageDialogType.Error, false);
            }
        }

        /// <summary>
        /// The caller must ensure m_View is non-null. IVideoDialogs is tested first, so a device
        /// implementing both interfaces follows that rule, which needs Ready plus an input or
        /// property dialog. For an IVideoDetailDialog device that is not Ready but has
        /// EnableDialogWhenDeviceNotReady true, the button is still enabled.
        /// </summary>
        private void CheckCaptureDeviceDialogs()
        {
            if (CaptureDevice is IVideoDialogs)
            {
                IVideoDialogs lVd = CaptureDevice as IVideoDialogs;
                m_View.CaptureDeviceShowDetailDialogEnabled = ((lVd != null) && (lVd.CanShowVideoInputDialog || lVd.CanShowPropertyDialog) && CaptureDevice.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Ready);
            }
            else if (CaptureDevice is IVideoDetailDialog)
            {
                m_View.CaptureDeviceShowDetailDialogEnabled = (CaptureDevice.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Ready) || ((IVideoDetailDialog)CaptureDevice).EnableDialogWhenDeviceNotReady;
            }
            else
            {
                m_View.CaptureDeviceShowDetailDialogEnabled = false;
            }

            // The install-driver button is enabled only when the device name matches and the
            // driver service reports the driver available. With no capture device at all, the
            // button keeps its previous state.
            if (VideoDevices.CaptureDevice != null)
            {
                if (VideoDevices.CaptureDevice.DeviceName == "Sensoray MID2253")
                {
                    m_View.CaptureDeviceInstallDriverButtonEnable = DriverService.IsDriverAvailable(Service.Interface.EDeviceType.MID2253);
                }
                else
                {
                    m_View.CaptureDeviceInstallDriverButtonEnable = false;
                }
            }
        }

        /// <summary>
        /// Same rules as for the capture device, applied to the recorder; there is no
        /// install-driver button for it.
        /// </summary>
        private void CheckRecorderDeviceDialogs()
        {
            if (RecorderDevice is IVideoDialogs)
            {
                IVideoDialogs lVd = RecorderDevice as IVideoDialogs;
                m_View.RecorderDeviceShowDetailDialogEnabled = ((lVd != null) && (lVd.CanShowVideoInputDialog || lVd.CanShowPropertyDialog) && RecorderDevice.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Ready);
            }
            else if (RecorderDevice is IVideoDetailDialog)
            {
                m_View.RecorderDeviceShowDetailDialogEnabled = (RecorderDevice.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Ready) || ((IVideoDetailDialog)RecorderDevice).EnableDialogWhenDeviceNotReady;
            }
            else
            {
                m_View.RecorderDeviceShowDetailDialogEnabled = false;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Separate from View and may be null independently; every observer method checks it before
        /// use, except CheckObserverDeviceDialogs.
        /// </summary>
        public IViVdeoHardwareConfigObserver ViewObserver
        {
            get;
            set;
        }

        #region IVmVideoHardwareConfigObserver
        /// <summary>
        /// Observer analogue of SetRecorderDevice, storing failure detail in
        /// ErrorStringObserverDevice and refreshing the observer view only if it is assigned.
        /// </summary>
        public bool SetObserverDevice(string aObserverDevice)
        {
            ErrorStringObserverDevice = "";

            bool lResult = VideoDevices.SetObserverDeviceByName(aObserverDevice);
            if (!lResult)
            {
                if (VideoDevices.ObserverDevice != null)
                {
                    ErrorStringObserverDevice = VideoDevices.ObserverDevice.ErrorString;
                }
                MessageDialog.Instance.ShowMessageBox(ErrorStringObserverDevice, string.Format(resMessageText.Error_OpenVideoDevice, aObserverDevice), EMessageDialogType.Error, false);
            }
            if (ViewObserver != null)
            {
                if (VideoDevices != null && VideoDevices.ObserverDevice != null)
                {
                    ViewObserver.ObserverDeviceStatus = VideoDevices.ObserverDevice.DeviceStatus;
                }
                CheckObserverDeviceDialogs();
            }
            return lResult;
        }

        /// <summary>
        /// Written only inside this class; reset to empty at the start of each SetObserverDevice
        /// call.
        /// </summary>
        public string ErrorStringObserverDevice
        {
            get;
            private set;
        }

        public void ShowObserverDeviceConfigDialog()
        {
            if (Controller != null)
                Controller.ShowObserverDeviceConfigDialog();
        }

        /// <summary>
        /// Sets and persists the observer active flag, and reports an invalid observer device when
        /// switching on outside base initialization, without a visibility check.
        /// </summary>
        public void OnClickActiveObserver(bool aChecked)
        {
            VideoDevices.ActiveObserver = aChecked;
            configManager.SetValue(ConfigurationManager.Keys.Hardware.Video.ActiveObserver, aChecked);

            if (ObserverDevice != null && !ObserverDevice.IsValid && VideoDevices.ActiveObserver && !m_InitializeBase)
            {
                ErrorStringObserverDevice = ObserverDevice.ErrorString;
                MessageDialog.Instance.ShowMessageBox(ErrorStringObserverDevice, string.Format(resMessageText.Error_OpenVideoDevice, ObserverDevice.DeviceName), EMessageDialogType.Error, false);
            }
        }


        /// <summary>
        /// Same thread re-post as the other handlers; the observer name is shown here without the
        /// WDM prefix that Initializing adds.
        /// </summary>
        public override void AfterObserverDeviceChanged()
        {
            if (ViewObserver != null && ViewObserver.SynchronizingObject != null && ViewObserver.SynchronizingObject.InvokeRequired)
            {
                ViewObserver.SynchronizingObject.BeginInvoke(new SimpleMethod(AfterObserverDeviceChanged), null);
                return;
            }

            if (ViewObserver != null)
            {
                ViewObserver.BeginUpdate();
                if (ObserverDevice == null)
                {
                    ViewObserver.CurrentObserverDevice = "";
                }
                else
                {
                    ViewObserver.CurrentObserverDevice = ObserverDevice.DeviceName;
                }
                ViewObserver.EndUpdate();
            }
        }

        public override void AfterObserverDeviceStatusChanged()
        {
            // The null-conditional folds the null-view and null-synchronizer cases into one test
            // before checking InvokeRequired.
            if (ViewObserver?.SynchronizingObject != null && ViewObserver.SynchronizingObject.InvokeRequired)
            {
                ViewObserver.SynchronizingObject.BeginInvoke(new SimpleMethod(AfterObserverDeviceStatusChanged), null);
                return;
            }

            bool lVisible = false;
            if (ViewObserver != null)
            {
                CheckObserverDeviceDialogs();
                if (ObserverDevice != null)
                {
                    ViewObserver.ObserverDeviceStatus = ObserverDevice.DeviceStatus;
                }
                else
                {
                    ViewObserver.ObserverDeviceStatus = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Error;
                }

                if (ViewObserver is System.Windows.Forms.Control)
                {
                    lVisible = ((System.Windows.Forms.Control)ViewObserver).Visible;
                }
            }

            if (ObserverDevice != null && !ObserverDevice.IsValid && VideoDevices.ActiveObserver && !m_InitializeBase && lVisible)
            {
                ErrorStringObserverDevice = ObserverDevice.ErrorString;
                MessageDialog.Instance.ShowMessageBox(ErrorStringObserverDevice, string.Format(resMessageText.Error_OpenVideoDevice, ObserverDevice.DeviceName), EMessageDialogType.Error, false);
            }
        }

        /// <summary>
        /// The caller must ensure ViewObserver is non-null; the same three-way rule as
        /// CheckCaptureDeviceDialogs decides the detail-dialog button.
        /// </summary>
        private void CheckObserverDeviceDialogs()
        {
            if (ObserverDevice is IVideoDialogs)
            {
                IVideoDialogs lVd = ObserverDevice as IVideoDialogs;
                ViewObserver.ObserverDeviceShowDetailDialogEnabled = ((lVd != null) && (lVd.CanShowVideoInputDialog || lVd.CanShowPropertyDialog) && ObserverDevice.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Ready);
            }
            else if (ObserverDevice is IVideoDetailDialog)
            {
                ViewObserver.ObserverDeviceShowDetailDialogEnabled = (ObserverDevice.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Ready) || ((IVideoDetailDialog)ObserverDevice).EnableDialogWhenDeviceNotReady;
            }
            else
            {
                ViewObserver.ObserverDeviceShowDetailDialogEnabled = false;
            }
        }
        #endregion


        /// <summary>
        /// Parameterless delegate used to post the After handlers back through BeginInvoke with a
        /// null argument array.
        /// </summary>
        delegate void SimpleMethod();

        /// <summary>
        /// Resolved from the container on first access and cached afterwards, so the container is
        /// consulted only when driver checks or installs are first needed.
        /// </summary>
        private IDriverService DriverService
        {
            get
            {
                if (m_DriverService == null)
                {
                    m_DriverService = ContainerProvider.GetInstance<IDriverService>();
                }
                return m_DriverService;
            }
        }
    }//class
}//namespace
