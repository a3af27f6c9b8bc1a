using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MIRAVEL.Common.Image;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Dps;
using MIRAVEL.Gui.DevExp.Measurement;
using MIRAVEL.Gui.Interface.Audio;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dps;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.DevExp.Hardware
{
    /// <summary>
    /// UC for hardware config
    /// </summary>
    public partial class ucHardwareConfig : HandledViewBase, IViHardwareConfig, IHandledView, IScrollablePageHeaderInfo
    {
        private bool m_IsHardwareNotAvailable;
        private readonly IViSubHardwareConfig[] m_ViSubHardwareConfigs;

        private readonly IDictionary<IViHardwareDevicesHardwareConfig, HardwareConfigBitmap> m_HardwareConfigBitmaps =
            new Dictionary<IViHardwareDevicesHardwareConfig, HardwareConfigBitmap>();

        /// <summary>Initializes a new instance of the <see cref="ucHardwareConfig" /> class.</summary>
        public ucHardwareConfig()
        {
            InitializeComponent();

            // The device sub-configurations are resolved from the container only at run time, so
            // in design mode m_ViSubHardwareConfigs stays null and ViSubHardwareConfigs returns
            // null.
            if (ExecutionMode.IsUserMode)
            {
                m_ViSubHardwareConfigs = ContainerProvider.Container.GetAllInstances<IViSubHardwareConfig>().ToArray();
                foreach (var lViSubHardwareConfig in m_ViSubHardwareConfigs)
                {
                    // The sub-configuration is placed on its tab before it is docked, so it docks
                    // inside that tab's scrollable area and not inside this control.
                    PlaceHardwareConfigOnRequiredTabPage(lViSubHardwareConfig);
                    var lControl = lViSubHardwareConfig.Control;
                    // Docked-top controls stack in reverse z-order. BringToFront moves each one to
                    // the front, so each docks after the designer groups and appears below them,
                    // in the order the container returned the configs.
                    lControl.Dock = DockStyle.Top;
                    lControl.BringToFront();
                }
            }
        }

        /// <summary>
        /// The control itself serves as the marshalling target, so invokes run on the thread that
        /// owns its handle.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        /// <summary>
        /// Only the system, video and pressure pages are mapped. A config naming any other page is
        /// added to no parent and is never shown, although the constructor still sets its Dock and
        /// z-order.
        /// </summary>
        private void PlaceHardwareConfigOnRequiredTabPage(IViSubHardwareConfig aHardwareConfig)
        {
            switch (aHardwareConfig.ConfigTabPage)
            {
                case EHardwareConfigTabPage.ConfigTabPageSystem:
                    systemScrollableControl.Controls.Add(aHardwareConfig.Control);
                    break;
                case EHardwareConfigTabPage.ConfigTabPageVideo:
                    xtraScrollableControl1.Controls.Add(aHardwareConfig.Control);
                    break;
                case EHardwareConfigTabPage.ConfigTabPagePressure:
                    pressureScrollableControl.Controls.Add(aHardwareConfig.Control);
                    break;
            }
        }

        /// <summary>Gets or sets the controller.</summary>
        /// <value>The controller.</value>
        public ICoVideoHardwareConfig Controller { get; set; }

        #region Generic Hardware Config

        /// <summary>Gets the ede hardware config.</summary>
        /// <value>The ede hardware config.</value>
        public IViHardwareDevicesHardwareConfig EdeHardwareConfig
        {
            get { return ucEdeHardwareConfig; }
        }

        /// <summary>Gets the bob hardware config.</summary>
        /// <value>The bob hardware config.</value>
        public IViHardwareDevicesHardwareConfig BobHardwareConfig
        {
            get { return ucBobHardwareConfig; }
        }

        /// <summary>Gets the dps hardware config.</summary>
        /// <value>The dps hardware config.</value>
        public IViHardwareDevicesHardwareConfig DpsHardwareConfig
        {
            get { return dpsHardwareConfig; }
        }
        public IViDpsPumpConfig DpsPumpConfig
        {
            get { return ucDpsPumpConfig; }
        }
        #endregion

        /// <summary>Gets the hydrostatic config.</summary>
        /// <value>The hydrostatic config.</value>
        public IViHydrostaticConfig HydrostaticConfig
        {
            get { return ucHydrostaticConfig1; }
        }

        /// <summary>Gets the video switch hardware config.</summary>
        /// <value>The video switch hardware config.</value>
        public IViHardwareDevicesHardwareConfig VideoSwitchHardwareConfig
        {
            get { return ucVideoSwitchHardwareConfig; }
        }

        /// <summary>
        /// Gets the Config object of the Video Settings
        /// </summary>
        public IViVdeoHardwareConfig VideoHardwareConfig {
            get { return ucVideoConfig1; }
        }

        /// <summary>
        /// Gets the Config object of the VideoSecondWindow Control
        /// </summary>
        public IViVdeoHardwareConfigObserver VideoHardwareConfigObserver
        {
            get { return ucVideoConfigObserver1; }
        }

        /// <summary>Gets the hardware measurement.</summary>
        /// <value>The hardware measurement.</value>
        public IViHardwareMeasurement HardwareMeasurementConfig
        {
            get { return ucHardwareMeasurement1; }
        }

        /// <summary>Gets the osd control.</summary>
        /// <value>The osd control.</value>
        public IViOSDControl OSDControl
        {
            get { return ucOSDControl1; }
        }

        /// <summary>
        /// Gets the audio hardware config.
        /// </summary>
        public IViAudioHardwareConfig AudioHardwareConfig
        {
            get { return ucAudioHardwareConfig; }
        }

        /// <summary>
        /// Sets the visibility of the pano+ group
        /// </summary>
        public bool IsPanoramoWinchVisible
        {
            set { groupControlPanoramoWinch.Visible = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is hardware available.
        /// </summary>
        /// <value><c>true</c> if this instance is hardware available; otherwise, <c>false</c>.</value>
        public bool IsHardwareNotAvailable
        {
            get { return m_IsHardwareNotAvailable; }
            set
            {
                m_IsHardwareNotAvailable = value;

                // The spacer panels are hidden together with their groups so that no blank gaps
                // remain in the layout. The hydrostatic, video switch, observer and winch groups
                // are not affected by this setter.
                groupControlCameraCtrl.Visible = !m_IsHardwareNotAvailable;
                groupControlEDE.Visible = !m_IsHardwareNotAvailable;

                groupControlOSDDisplay.Visible = !m_IsHardwareNotAvailable;
                groupControlVideo.Visible = !m_IsHardwareNotAvailable;

                groupControlMeasurement.Visible = !m_IsHardwareNotAvailable;

                panelControl1.Visible = !m_IsHardwareNotAvailable;

                panelControl2.Visible = !m_IsHardwareNotAvailable;
                panelControl3.Visible = !m_IsHardwareNotAvailable;


                panelControl5.Visible = !m_IsHardwareNotAvailable;
                panelControl6.Visible = !m_IsHardwareNotAvailable;
                panelControl7.Visible = !m_IsHardwareNotAvailable;
            }
        }

        #region Eventhandlers

        // Common
        private void UpdateHardwareConfigImage(IViHardwareDevicesHardwareConfig aHardwareConfig,GroupControl aGroupControl)
        {
            if (aHardwareConfig==null)
            {
                return;
            }

            // create the bitmap container on demand
            if (!m_HardwareConfigBitmaps.ContainsKey(aHardwareConfig))
            {
                // The base image is captured from the caption the first time a given config
                // reports a status. Later calls derive every state image from that stored base, so
                // status symbols are never drawn on top of an earlier state image.
                m_HardwareConfigBitmaps[aHardwareConfig] = new HardwareConfigBitmap(aGroupControl.CaptionImage);
            }

            var lHardwareConfigBitmap = m_HardwareConfigBitmaps[aHardwareConfig];
            // The dictionary is keyed by the config instance. If a different instance is shown in
            // the same group, it gets its own base, taken from whatever caption the group shows at
            // that moment.
            aGroupControl.CaptionImage = lHardwareConfigBitmap.GetBitmapByHardwareConfigState(aHardwareConfig);
        }

        public bool IsPanoramoConnectionWarning {
            set {
                // A new bitmap with the information symbol is built on every set to true. Setting
                // false restores the plain winch icon.
                groupControlPanoramoWinch.CaptionImage =
                    value ?
                    resHardwareConfig.Winch24.AddSymbolToBitmap(ESymbolType.Information,EBitmapPosition.BottomCenter)
                    : resHardwareConfig.Winch24;
            }
        }
                
        /// <summary>Gets the header text.</summary>
        /// <value>
        /// The header text.
        /// </value>
        public string HeaderText
        {
            get { return resHardwareConfig.HeaderHardwareConfigText; }
        }

        /// <summary>Gets the header image.</summary>
        /// <value>The header image.</value>
        public Image HeaderImage
        {
            get { return resHardwareConfig.ConfigHardware24; }
        }

        /// <summary>Gets a value indicating whether [disable header].</summary>
        /// <value>
        ///   <c>true</c> if [disable header]; otherwise, <c>false</c>.</value>
        public bool DisableHeader
        {
            get { return false; }
        }

        /// <summary>Gets a value indicating whether [preserve header].</summary>
        /// <value>
        ///   <c>true</c> if [preserve header]; otherwise, <c>false</c>.</value>
        public bool PreserveHeader
        {
            get { return false; }
        }

        /// <summary>Gets the close tooltip.</summary>
        /// <value>
        /// The close tooltip.
        /// </value>
        public string CloseTooltip
        {
            get { return resHardwareConfig.CloseHardwareConfigHint; }
        }

        /// <summary>Gets the enter image.</summary>
        /// <value>The enter image.</value>
        public Image EnterImage
        {
            get { return resHardwareConfig.ConfigHardware24; }
        }

        /// <summary>Gets the enter tooltip.</summary>
        /// <value>
        /// The enter tooltip.
        /// </value>
        public string EnterTooltip
        {
            get { return resHardwareConfig.ButtonBackToHardwareConfig; }
        }

        /// <summary>Starts the showing.</summary>
        /// <returns></returns>
        public bool StartShowing()
        {
            return true;
        }

        /// <summary>Starts the hiding.</summary>
        /// <returns></returns>
        public bool StartHiding()
        {
            return true;
        }

        /// <summary>Gets a value indicating whether this <see cref="T:MIRAVEL.Gui.Interface.Common.IScrollablePageHeaderInfo" /> can be left.</summary>
        /// <value><c>true</c> if [can leave]; otherwise, <c>false</c>.</value>
        public bool CanLeave
        {
            get { return true; }
        }

        /// <summary>Gets a value indicating whether [can close].</summary>
        /// <value><c>true</c> if [can close]; otherwise, <c>false</c>.</value>
        public bool CanClose
        {
            get { return true; }
        }

        /// <summary>Gets a value indicating whether [can enter].</summary>
        /// <value><c>true</c> if [can enter]; otherwise, <c>false</c>.</value>
        public bool CanEnter
        {
            get { return true; }
        }

        /// <summary>True when the ucHardwareConfig is closing</summary>
        private bool m_Closing;

        /// <summary>Closings this instance.</summary>
        /// <returns></returns>
        public bool Closing()
        {
            // This flag separates a real close from merely leaving the page. FinishedHiding
            // notifies the controller only when Closing ran first.
            m_Closing = true;
            return true;
        }

        /// <summary>Finisheds the showing.</summary>
        public void FinishedShowing()
        {
            // The flag is reset on every show, so a later hide without Closing does not report a
            // close.
            m_Closing = false;
            // Controller may be unset, in which case the page shows without notifying anyone.
            Controller?.OnShowingConfiguration();
        }

        /// <summary>Finisheds the hiding.</summary>
        public void FinishedHiding()
        {
            if (Controller != null && m_Closing)
            {
                Controller.OnClosingConfiguration();
            }
        }

        private void dpsHardwareConfig_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            UpdateHardwareConfigImage(dpsHardwareConfig, dpsGroupControl);
        }

        private void ucEdeHardwareConfig_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            UpdateHardwareConfigImage(EdeHardwareConfig, groupControlEDE);
        }

        /// <summary>Handles the OnDeviceStatusChanged event of the ucBobHardwareConfig control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ucBobHardwareConfig_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            // The camera control status drives two captions: its own group and the OSD group.
            UpdateHardwareConfigImage(BobHardwareConfig, groupControlCameraCtrl);
            UpdateOSDControlImage();
        }

        /// <summary>Updates the osd control image.</summary>
        private void UpdateOSDControlImage()
        {
            if (BobHardwareConfig==null)
            {
                return;
            }
            // The OSD group is shown only when the camera control machine implements IOSDControl.
            // Every status change re-evaluates this, so the group can reappear after
            // IsHardwareNotAvailable has hidden it.
            if ((BobHardwareConfig.ViewModel.Machine as IOSDControl) != null)
            {
                groupControlOSDDisplay.Visible = true;
                panelControl6.Visible = true;
                
                groupControlOSDDisplay.Refresh();
                // Only Configured shows the enabled OSD image. Created, Failed and any other
                // status all show the disabled one.
                switch (BobHardwareConfig.Status)
                {
                    case EDeviceStatus.Created:
                        groupControlOSDDisplay.CaptionImage = resHardwareConfig.OSDMenuDisabled;
                        break;
                    case EDeviceStatus.Configured:
                        groupControlOSDDisplay.CaptionImage = resHardwareConfig.OSDMenu;
                        break;
                    case EDeviceStatus.Failed:
                        groupControlOSDDisplay.CaptionImage = resHardwareConfig.OSDMenuDisabled;
                        break;
                    default:
                        groupControlOSDDisplay.CaptionImage = resHardwareConfig.OSDMenuDisabled;
                        break;
                }
            }
            else
            {
                groupControlOSDDisplay.Visible =false ;
                panelControl6.Visible = false;
            }
        }

        /// <summary>Updates the video hardware images.</summary>
        private void UpdateVideoHardwareImages()
        {
            // The order of these checks matters. Both devices configured gives the normal image.
            // An inactive device set gives the disabled image before failure is tested, so an
            // inactive set never shows the error image. An active set with a failure shows the
            // error image. Anything else, such as both devices still in Created, falls back to the
            // normal image.
            if (VideoHardwareConfig.CaptureDeviceStatus == EDeviceStatus.Configured &&
                VideoHardwareConfig.RecorderDeviceStatus == EDeviceStatus.Configured)
            {
                groupControlVideo.CaptionImage = resHardwareConfig.Video;
            }
            else if (!((IVideoMachineBase)VideoHardwareConfig.ViewModel).VideoDevices.Active)
            {
                groupControlVideo.CaptionImage = resHardwareConfig.VideoDisabled;
                
            }
            else if (VideoHardwareConfig.CaptureDeviceStatus == EDeviceStatus.Failed ||
                     VideoHardwareConfig.RecorderDeviceStatus == EDeviceStatus.Failed)
            {
                groupControlVideo.CaptionImage = resHardwareConfig.VideoError;
            }
            else
            {
                groupControlVideo.CaptionImage = resHardwareConfig.Video;
            }
        }

        /// <summary>
        /// Updates the second window image.
        /// </summary>
        private void UpdateVideoObservermage()
        {
            // This uses the same order as the main video image: configured, then inactive, then
            // failed, then the normal image as fallback.
            if (VideoHardwareConfigObserver.ObserverDeviceStatus == EDeviceStatus.Configured)
            {
                groupControlVideoObserver.CaptionImage = resHardwareConfig.Video;
            }
            else if (!((IVideoMachineBase)VideoHardwareConfig.ViewModel).VideoDevices.ActiveObserver)
            {
                groupControlVideoObserver.CaptionImage = resHardwareConfig.VideoDisabled;
            }
            else if (VideoHardwareConfigObserver.ObserverDeviceStatus == EDeviceStatus.Failed)
            {
                groupControlVideoObserver.CaptionImage = resHardwareConfig.VideoError;
            }
            else
            {
                groupControlVideoObserver.CaptionImage = resHardwareConfig.Video;
            }
        }

        /// <summary>Updates the lisy board hardware image.</summary>
        private void UpdateLisyBoardHardwareImage()
        {
            // The measurement status event may arrive on another thread, so the call is re-run on
            // the UI thread before any caption is touched. This is the only updater in the class
            // that marshals; the others assume they are already on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(UpdateLisyBoardHardwareImage));
                return;
            }
            // An inactive board shows the "not exists" image whether or not it is available. Only
            // an active board is checked for availability.
            if (HardwareMeasurementConfig.LisyBoardActive)
            {
                if (HardwareMeasurementConfig.LisyBoardAvailable)
                {
                    groupControlMeasurement.CaptionImage = resHardwareConfig.LisyCardExists;
                }
                else
                {
                    groupControlMeasurement.CaptionImage = resHardwareConfig.LisyCardError;
                }
            }
            else
            {
                groupControlMeasurement.CaptionImage =resHardwareConfig.LisyCardNotExists;
            }
        }

        /// <summary>Handles the OnCaptureDeviceStatusChanged event of the ucVideoConfig1 control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ucVideoConfig1_OnCaptureDeviceStatusChanged(object sender, EventArgs e)
        {
            UpdateVideoHardwareImages();
        }

        /// <summary>Handles the OnRecorderDeviceStatusChanged event of the ucVideoConfig1 control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ucVideoConfig1_OnRecorderDeviceStatusChanged(object sender, EventArgs e)
        {
            UpdateVideoHardwareImages();
        }

        /// <summary>Handles the OnDeviceStatusChanged event of the ucHardwareMeasurement1 control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ucHardwareMeasurement1_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            UpdateLisyBoardHardwareImage();
        }

        /// <summary>Handles the event when the status of the video decvice is changed.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ucVideoConfigObserver1_OnObserverDeviceStatusChanged(object sender, EventArgs e)
        {
            UpdateVideoObservermage();
        }

        /// <summary>Handles the OnDeviceStatusChanged event of the ucVideoSwitchHardwareConfig control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ucVideoSwitchHardwareConfig_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            UpdateHardwareConfigImage(VideoSwitchHardwareConfig, groupControlVideoSwitch);
        }

        #endregion

        /// <summary>Gets the vi sub hardware configs.</summary>
        /// <value>The vi sub hardware configs.</value>
        public IViSubHardwareConfig[] ViSubHardwareConfigs
        {
            get { return m_ViSubHardwareConfigs; }
        }

        /// <summary>
        /// Gets or sets the configuration
        /// </summary>
        public bool DpsConfigurationVisible
        {
            get
            {
                return dpsTabPage.PageVisible;
            }

            set
            {
               // The pressure page starts hidden in the designer and appears only when this is set
               // to true.
               dpsTabPage.PageVisible = value;
            }
        }

        /// <summary>
        /// Gets or sets the audio configuration.
        /// </summary>
        public bool AudioConfigurationVisible
        {
            get
            {
                return audioTabPage.PageVisible;
            }

            set
            {
                audioTabPage.PageVisible = value;
            }
        }

        /// <summary>
        /// Gets the panoramo winchconfig
        /// </summary>
        public IViPanoramoWinchConfig PanoramoWinchConfig
        {
            get
            {
                return panoramoWinchConfigControl;
            }
        }

        /// <summary>
        /// This explicit implementation reports the handle state of the underlying WinForms
        /// control.
        /// </summary>
        bool IHandledView.IsHandleCreated
        {
            get { return base.IsHandleCreated; }
        }
    }
}
