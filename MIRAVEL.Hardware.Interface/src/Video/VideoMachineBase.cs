/*
 * Abstract base that tracks the capture, recorder and observer devices of a shared IVideoDevices
 * registry and forwards their changes to subclass hooks. Initialize copies the current devices and
 * subscribes to the registry's change events, then calls Initializing. Each device setter moves
 * the status-event subscription from the old device to the new one, then calls the matching
 * After…StatusChanged hook. The registry is resolved lazily from the Spring context under the name
 * "VideoDevices".
 */
using Spring.Context.Support;
using Spring.Objects.Factory;
using System;

namespace MIRAVEL.Hardware.Interface.Video
{
    public abstract class VideoMachineBase : IVideoMachineBase
    {
        /// <summary>
        /// This flag is true only while Initialize runs. Hooks can check it to tell whether a
        /// status call comes from the first device assignment or from a later change.
        /// </summary>
        protected bool m_InitializeBase = false;

        public void Initialize()
        {
            m_InitializeBase = true;
            // If the registry is null, no device is assigned, no handler is attached and
            // Initializing is never called. The flag is still reset afterwards.
            if (VideoDevices != null)
            {
                // Each assignment runs the setter, so the After…StatusChanged hooks can fire here,
                // before Initializing, while the flag is still true. An assignment is skipped when
                // the device is null, because null equals the initial field value.
                CaptureDevice = VideoDevices.CaptureDevice;
                RecorderDevice = VideoDevices.RecorderDevice;
                ObserverDevice = VideoDevices.ObserverDevice;
                // Each call to Initialize adds one more subscription. After two calls, every
                // registry change would reach the handlers twice.
                VideoDevices.OnCaptureDeviceChanged += m_VideoDevices_OnCaptureDeviceChanged;
                VideoDevices.OnRecorderDeviceChanged += m_VideoDevices_OnRecorderDeviceChanged;
                VideoDevices.OnObserverDeviceChanged += VideoDevicesOnOnObserverDeviceChanged;
                Initializing();
            }

            m_InitializeBase = false;
        }

        public abstract void Initializing();

        private void VideoDevicesOnOnObserverDeviceChanged(object sender, EventArgs e)
        {
            // The setter runs first and may fire AfterObserverDeviceStatusChanged. After that
            // comes AfterObserverDeviceChanged, so the status hook always sees the new device.
            ObserverDevice = VideoDevices.ObserverDevice;
            this.AfterObserverDeviceChanged();
        }

        private void m_VideoDevices_OnCaptureDeviceChanged(object sender, EventArgs e)
        {
            CaptureDevice = VideoDevices.CaptureDevice;
            this.AfterCaptureDeviceChanged();
        }

        private void m_VideoDevices_OnRecorderDeviceChanged(object sender, EventArgs e)
        {
            // This line reads the backing field rather than the property. The field is already set
            // by then, because the subscription was made through the property getter.
            RecorderDevice = m_VideoDevices.RecorderDevice;
            AfterRecorderDeviceChanged();
        }

        public abstract void AfterCaptureDeviceChanged();

        public abstract void AfterCaptureDeviceStatusChanged();

        public abstract void AfterRecorderDeviceChanged();

        public abstract void AfterRecorderDeviceStatusChanged();

        public abstract void AfterObserverDeviceChanged();

        public abstract void AfterObserverDeviceStatusChanged();

        /// <summary>
        /// Cached after the first successful lookup. Later reads skip the Spring context.
        /// </summary>
        private IVideoDevices m_VideoDevices = null;

        public IVideoDevices VideoDevices
        {
            get
            {
                if (m_VideoDevices == null)
                {
                    m_VideoDevices = (IVideoDevices)ContextRegistry.GetContext().GetObject("VideoDevices");
                }
                return m_VideoDevices;
            }
        }

        #region SubjectObservation

        private IVideoDeviceBase m_CaptureDevice = null;

        public IVideoDeviceBase CaptureDevice
        {
            get { return m_CaptureDevice; }
            private set
            {
                // A reference check guards the setter. Reassigning the same instance leaves the
                // subscriptions as they are and fires no hook.
                if (!ReferenceEquals(m_CaptureDevice, value))
                {
                    if (m_CaptureDevice != null)
                    {
                        // The handler is detached from the old device before the field is
                        // replaced, so its status events stop reaching this object.
                        DropSubjectCaptureDevice();
                    }
                    m_CaptureDevice = value;
                    if (m_CaptureDevice != null)
                    {
                        m_CaptureDevice.OnDeviceStatusChanged += m_CaptureDevice_OnDeviceStatusChanged;
                    }
                    // The hook also fires when the new device is null, so subclasses must handle a
                    // missing device.
                    AfterCaptureDeviceStatusChanged();
                }
            }
        }

        private IVideoDeviceBase m_RecorderDevice = null;

        public IVideoDeviceBase RecorderDevice
        {
            get { return m_RecorderDevice; }
            private set
            {
                if (!ReferenceEquals(m_RecorderDevice, value))
                {
                    if (m_RecorderDevice != null)
                    {
                        DropSubjectRecorderDevice();
                    }
                    m_RecorderDevice = value;
                    if (m_RecorderDevice != null)
                    {
                        m_RecorderDevice.OnDeviceStatusChanged += m_RecorderDevice_OnDeviceStatusChanged;
                    }
                    AfterRecorderDeviceStatusChanged();
                }
            }
        }

        private IVideoDeviceBase m_ObserverDevice = null;

        public IVideoDeviceBase ObserverDevice
        {
            get { return m_ObserverDevice; }
            private set
            {
                if (!ReferenceEquals(m_ObserverDevice, value))
                {
                    if (m_ObserverDevice != null)
                    {
                        DropSubjectObserverDevice();
                    }
                    m_ObserverDevice = value;
                    if (m_ObserverDevice != null)
                    {
                        m_ObserverDevice.OnDeviceStatusChanged += m_ObserverDevice_OnDeviceStatusChanged;
                    }
                    AfterObserverDeviceStatusChanged();
                }
            }
        }

        /// <summary>
        /// The Drop methods dereference the field without a check. They are called only from the
        /// setters, after a null test.
        /// </summary>
        private void DropSubjectCaptureDevice()
        {
            m_CaptureDevice.OnDeviceStatusChanged -= m_CaptureDevice_OnDeviceStatusChanged;
        }

        /// <summary>
        /// Status events from the current capture device come here and are forwarded unchanged to
        /// the subclass hook.
        /// </summary>
        private void m_CaptureDevice_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            AfterCaptureDeviceStatusChanged();
        }

        private void DropSubjectRecorderDevice()
        {
            m_RecorderDevice.OnDeviceStatusChanged -= m_RecorderDevice_OnDeviceStatusChanged;
        }

        private void m_RecorderDevice_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            AfterRecorderDeviceStatusChanged();
        }

        private void DropSubjectObserverDevice()
        {
            m_ObserverDevice.OnDeviceStatusChanged -= m_ObserverDevice_OnDeviceStatusChanged;
        }

        private void m_ObserverDevice_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            AfterObserverDeviceStatusChanged();
        }

        #endregion
    }
}
