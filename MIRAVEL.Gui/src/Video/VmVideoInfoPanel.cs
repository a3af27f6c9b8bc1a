/*
 * Keeps a recorder info panel in step with the video devices. Device-change callbacks from the
 * base class pick up the current recorder and capture device, and recorder events plus an
 * application status event drive refreshes. Most refreshes go through UpdateView, which re-posts
 * itself to the UI thread with BeginInvoke when called from another thread, then pushes status,
 * remaining time, remaining space, profile name and state to the view. While recording, remaining
 * time comes from a snapshot taken when the state turns to RECORD, minus the seconds recorded
 * since. View must be assigned before Initializing, because the inactive-devices path there writes
 * to the view without a null check.
 */
using System;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using Spring.Context.Support;
using MIRAVEL.Service.Interface.ApplicationEvents;

namespace MIRAVEL.Gui.Video
{
    /// <summary>
    /// infotextbox control at the bottom-right corner of the main window with info about video-recording
    /// </summary>
    public class VmVideoInfoPanel : VideoMachineBase, IVmVideoInfoPanel
    {
        /// <summary>
        /// Set only by AfterRecorderDeviceChanged; null when the recorder device is missing or is
        /// not an IRecorder, and the recorder events are subscribed only on this instance.
        /// </summary>
        private IRecorder m_Recorder;
        /// <summary>
        /// Compared by reference with m_Recorder to decide whether the separate recorder preview
        /// panel is offered.
        /// </summary>
        private IVideoDeviceBase m_CaptureDevice;
        private IViVideoInfoPanel m_View;
        private IApplicationEventManager m_AppEventManager;

        private IVmVideoPreview m_VideoPreview;
        /// <summary>
        /// Looked up by name in the Spring context on first use and cached; a null lookup is
        /// retried on the next access.
        /// </summary>
        private IVmVideoPreview VmVideoPreview
        {
            get
            {
                if (m_VideoPreview == null)
                {
                    m_VideoPreview = (IVmVideoPreview)ContextRegistry.GetContext().GetObject("VmVideoPreview");
                }
                return m_VideoPreview;
            }
        }

        /// <summary>
        /// Write-only pass-through to the preview view model; the value is dropped when no preview
        /// object is found.
        /// </summary>
        public bool ShowRecorderPreviewInMainWindow
        {
            set
            {
                if (VmVideoPreview != null)
                {
                    VmVideoPreview.RecorderPreviewInMainWindowEnabled = value;
                }
            }
        }

        /// <summary>
        /// remaining record time from the beginning
        /// </summary>
        private int m_RecorderRemainingTime = 0;
        /// <summary>
        /// hold the remaining time, calculated at the beginning of a record
        /// </summary>
        private int m_RecorderRemainingTimeByRecordStart = 0;
        /// <summary>
        /// hold the record time in seconds at the beginning of the record,
        /// f.e. recording starts at 800 seconds, this value is then 800, remaining time byte record start is then the remaining record time at the start ot the record
        /// recording duration is the difference between record time in seconds and this value
        /// </summary>
        private int m_RecorderRecordTimeByRecordStart = 0;
        /// <summary>
        /// remaining record space
        /// </summary>
        private int m_RecorderRemainingSpace = 0;

        public IViVideoInfoPanel View
        {
            get
            {
                return m_View;
            }
            set
            {
                // Value must be non-null, since the next line links the view back to this view
                // model.
                m_View = value;
                m_View.ViewModel = this;
            }
        }

        public override void Initializing()
        {
            // The null guard makes the subscription happen once, even if Initializing runs again.
            if (m_AppEventManager == null)
            {
                m_AppEventManager = (IApplicationEventManager)ContextRegistry.GetContext().GetObject("ApplicationEventManager");
                // Only software status update events are subscribed; each one triggers a full view
                // refresh.
                m_AppEventManager.RegisterSubscriber(ApplicationEventHandlerSomethingChangedForShooting, new String[] { EIBAKApplicationEvent.ApplicationEventUpdateSoftwareStatus.ToString() });
            }

            // wenn die Geräte noch nicht initialisiert wurden, dann den Bereich Video deaktivieren
            if (!VideoDevices.Active)
            {
                m_View.RecorderDeviceStatus = EDeviceStatus.NotAvailable;
            }
        }

        public override void AfterCaptureDeviceChanged()
        {
            this.m_CaptureDevice = VideoDevices.CaptureDevice;

            // BeginInvoke queues the call on the UI thread and returns at once, so the panel flag
            // changes later, not before this method returns.
            if (this.View != null && this.View.SynchronizeControl != null && this.View.SynchronizeControl.InvokeRequired)
            {
                m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(SetRecorderPreviewPanel), null);
            }
            else
            {
                SetRecorderPreviewPanel();
            }
        }

        private void SetRecorderPreviewPanel()
        {
            if (m_View != null)
            {
                // Enabled only when the recorder and capture device are different objects; with
                // both null they compare equal and the panel is disabled.
                m_View.EnableRecorderPreviewPanel = (m_Recorder != m_CaptureDevice);
            }
        }

        public override void AfterCaptureDeviceStatusChanged()
        {
            UpdateView();
        }

        public override void AfterRecorderDeviceChanged()
        {
            // Handlers are removed from the old recorder before the field is replaced, so a former
            // recorder can no longer refresh this panel.
            UnsubscribeEvents();

            m_Recorder = VideoDevices.RecorderDevice as IRecorder;
            if (m_Recorder == null)
            {
                // With no usable recorder the method leaves without calling UpdateView, so the
                // view keeps whatever it last showed.
                return;
            }

            SubscribeEvents();

            UpdateView();
        }

        public override void AfterRecorderDeviceStatusChanged()
        {
            UpdateView();
        }

        public override void AfterObserverDeviceChanged()
        {
        }

        public override void AfterObserverDeviceStatusChanged()
        {
        }

        /// <summary>
        /// Parameterless delegate used to post these methods to the UI thread.
        /// </summary>
        private delegate void SimpleEventHandler();

        private void UpdateView()
        {
            if (m_View != null)
            {
                if (m_View.SynchronizeControl != null && m_View.SynchronizeControl.InvokeRequired)
                {
                    m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateView), null);
                }
                else
                {
                    if (m_Recorder != null && VideoDevices != null && VideoDevices.RecorderDevice != null)
                    {
                        EDeviceStatus DeviceStatus = VideoDevices.RecorderDevice.DeviceStatus;
                        m_View.Visible = VideoDevices.Active;
                        m_View.RecorderDeviceStatus = DeviceStatus;
                        if (DeviceStatus == EDeviceStatus.Connected)
                        {
                            // During PAUSE or RECORD the recorder reports time left for the
                            // running recording; in other states the estimate for the default film
                            // path is shown.
                            if (m_Recorder.State == EVideoState.PAUSE || m_Recorder.State == EVideoState.RECORD)
                            {
                                m_RecorderRemainingTime = m_Recorder.RemainingRecordTime;
                            }
                            else
                            {
                                m_RecorderRemainingTime = m_Recorder.RemainingTimeDefaultFilmPath;
                            }
                            m_View.RemainingRecordTime = m_RecorderRemainingTime;
                            m_RecorderRemainingSpace = m_Recorder.RemainingSpace;
                            m_View.RemainingSpace = m_RecorderRemainingSpace;
                            // Falls back to the label "MPEG" when either the profile or its
                            // friendly name is empty.
                            if (m_Recorder.VideoProfil.Profil != "" && m_Recorder.VideoProfil.FriendlyName != "")
                            {
                                m_View.MPEGProfil = m_Recorder.VideoProfil.FriendlyName;
                            }
                            else
                            {
                                m_View.MPEGProfil = "MPEG";
                            }
                            m_View.State = m_Recorder.State;
                        }
                    }
                    // These two steps run even when no connected recorder is present, so the
                    // preview flag and info mode still refresh.
                    this.SetRecorderPreviewPanel();
                    m_View.InfoMode = this.m_InfoMode;
                }
            }
        }

        private void UpdateViewRemainingTime()
        {
            if (m_View != null)
            {
                if (m_View.SynchronizeControl != null && m_View.SynchronizeControl.InvokeRequired)
                {
                    m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateViewRemainingTime), null);
                }
                else
                {
                    // RecordTime is in milliseconds and is cut to whole seconds. Example: snapshot
                    // of 3600 s remaining at 800 s recorded; RecordTime 860500 gives 860, so 60 s
                    // elapsed and 3540 is shown.
                    m_View.RemainingRecordTime = m_RecorderRemainingTimeByRecordStart - ((m_Recorder.RecordTime / 1000) - m_RecorderRecordTimeByRecordStart);
                }
            }
        }

        private void SubscribeEvents()
        {
            if (m_Recorder != null)
            {
                // Unsubscribing with a fresh delegate works because delegates compare equal by
                // target and method.
                m_Recorder.OnStateChanged += new EventHandler(m_Recorder_OnStateChanged);
                m_Recorder.OnRecordTimeChanged += new EventHandler(m_Recorder_OnRecordTimeChanged);
                m_Recorder.OnVideoProfilChanged += new EventHandler(m_Recorder_OnVideoProfilChanged);
            }
        }

        private void UnsubscribeEvents()
        {
            if (m_Recorder != null)
            {
                m_Recorder.OnStateChanged -= new EventHandler(m_Recorder_OnStateChanged);
                m_Recorder.OnRecordTimeChanged -= new EventHandler(m_Recorder_OnRecordTimeChanged);
                m_Recorder.OnVideoProfilChanged -= new EventHandler(m_Recorder_OnVideoProfilChanged);
            }
        }

        private void m_Recorder_OnRecordTimeChanged(object sender, EventArgs e)
        {
            // Ticks during PAUSE or other states leave the shown remaining time unchanged.
            if (m_Recorder.State == EVideoState.RECORD)
            {
                UpdateViewRemainingTime();
            }
        }

        private void m_Recorder_OnStateChanged(object sender, EventArgs e)
        {
            UpdateView();
            // The snapshot is retaken each time the state becomes RECORD, including a resume from
            // PAUSE, so elapsed time is counted from that moment.
            if (m_Recorder != null && m_Recorder.State == EVideoState.RECORD)
            {
                // The snapshot reads the remaining time directly from the recorder, because
                // UpdateView may only have queued its update to the UI thread.
                m_RecorderRemainingTimeByRecordStart = m_Recorder.RemainingRecordTime;
                m_RecorderRecordTimeByRecordStart = m_Recorder.RecordTime / 1000;
            }
        }

        private void m_Recorder_OnVideoProfilChanged(object sender, EventArgs e)
        {
            // A profile change only affects the MPEGProfil text, but the whole view is refreshed.
            UpdateView();
        }

        /// <summary>
        /// Application step changes, message might be shooting started
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void ApplicationEventHandlerSomethingChangedForShooting(object Sender, ApplicationEventArgs e)
        {
            // The event arguments are ignored; any subscribed event causes a full refresh.
            UpdateView();
        }


        /// <summary>
        /// Information about the Video-Device
        /// </summary>
        private EInfoMode m_InfoMode;
        public EInfoMode InfoMode
        {
            get { return m_InfoMode; }
            set
            {
                m_InfoMode = value;
                // Each assignment refreshes the view, which is how the new mode reaches
                // m_View.InfoMode.
                this.UpdateView();
            }
        }
    }
}
