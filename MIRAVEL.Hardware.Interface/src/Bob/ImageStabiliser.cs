using System;
using System.Collections.Generic;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Image stabiliser of a BP2: switched through the camera data, available as the camera info says (without
    /// camera info, as the control unit says). Subscriptions go straight to the features' events.
    /// </summary>
    public class ImageStabiliser : IImageStabiliser
    {
        private readonly IBP2Base m_Bp2Base;
        private readonly Dictionary<EventHandler<bool>, EventHandler> m_AvailableHandlers = new Dictionary<EventHandler<bool>, EventHandler>();

        public ImageStabiliser(IBP2Base aBp2Base)
        {
            m_Bp2Base = aBp2Base;
        }

        private ICameraData CameraData => m_Bp2Base.GetImplemented<ICameraData>();

        private ICameraInfo CameraInfo => m_Bp2Base.GetImplemented<ICameraInfo>();

        public bool IsImageStabiliserOn
        {
            get { return CameraData?.IsImageStabiliserOn ?? false; }
            set { CameraData?.SetImageStabiliserOn(value); }
        }

        public bool IsAvailable => CameraData != null && (CameraInfo?.ImageStabiliserAvailable ?? m_Bp2Base.ImageStabilisatorAvailable);

        public event EventHandler<bool> OnImageStabiliserChanged
        {
            add { var data = CameraData; if (data != null) data.OnIsImageStabiliserOnChanged += value; }
            remove { var data = CameraData; if (data != null) data.OnIsImageStabiliserOnChanged -= value; }
        }

        /// <summary>
        /// Reported when the camera's features change, with the availability then.
        /// </summary>
        public event EventHandler<bool> OnImageStabiliserAvailableChanged
        {
            add
            {
                var info = CameraInfo;
                if (info == null || value == null) return;
                EventHandler handler = (s, e) => value(this, IsAvailable);
                m_AvailableHandlers[value] = handler;
                info.OnCameraFeatureChanged += handler;
            }
            remove
            {
                var info = CameraInfo;
                if (info != null && value != null && m_AvailableHandlers.TryGetValue(value, out var handler))
                {
                    info.OnCameraFeatureChanged -= handler;
                    m_AvailableHandlers.Remove(value);
                }
            }
        }
    }
}
