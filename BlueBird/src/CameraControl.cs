using Onvif.Services.onvif10_deviceio;
using Onvif.Services.onvif10_media;
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;

namespace BlueBird
{
    /// <summary>
    /// Client of one BlueBird encoder: overlays and video modes through its ONVIF media service,
    /// serial ports through its ONVIF device IO service, image files through an SSH/SFTP user.
    /// </summary>
    public class CameraControl
    {
        public MediaClient onvifMedia;
        public DeviceIOPortClient onvifDeviceIO;
        public string VideoSourceConfigurationToken;
        internal User m_overlayUser;
        private string m_videoSourceToken;

        /// <summary>
        /// Without overlay user credentials no SSH connection is made, and image overlays cannot be used.
        /// </summary>
        public CameraControl(string host, UserCredentials overlayUser = null)
        {
            try
            {
                // ONVIF speaks SOAP 1.2 over HTTP.
                Binding binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8), new HttpTransportBindingElement());
                onvifMedia = new MediaClient(binding, new EndpointAddress("http://" + host + "/onvif/media_service"));
                onvifDeviceIO = new DeviceIOPortClient(binding, new EndpointAddress("http://" + host + "/onvif/deviceio_service"));

                VideoSourceConfiguration config = onvifMedia.GetVideoSourceConfigurations()[0];
                VideoSourceConfigurationToken = config.token;
                m_videoSourceToken = config.SourceToken;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ExceptionTranslate(e, "Failed connecting to BlueBird");
            }

            if (overlayUser != null)
                m_overlayUser = new User(host, overlayUser);
        }

        /// <summary>
        /// The mode of the enabled video source mode; Unknown when none is enabled.
        /// </summary>
        public VideoMode GetVideoMode()
        {
            VideoSourceMode mode = GetVideoSourceModes().FirstOrDefault(m => m.enabled);
            return mode == null ? VideoMode.Unknown : mode.Mode;
        }

        /// <summary>
        /// Enables the first source mode that matches; a mode the encoder does not offer throws.
        /// </summary>
        public void SetVideoMode(VideoMode videoMode)
        {
            VideoSourceMode mode = GetVideoSourceModes().FirstOrDefault(m => m.Mode == videoMode);
            if (mode == null)
                throw new BlueBirdRuntimeException("Video mode not supported: " + videoMode);

            try
            {
                onvifMedia.SetVideoSourceMode(m_videoSourceToken, mode.token);
            }
            catch (Exception e)
            {
                ExceptionHelpers.ExceptionTranslate(e, "Failed setting video mode");
            }
        }

        /// <summary>
        /// Port1 is the first port the device lists, Port2 the second.
        /// </summary>
        public SerialPort GetSerialPort(SerialPortId id)
        {
            try
            {
                return new SerialPort(this, onvifDeviceIO.GetSerialPorts()[(int)id].token);
            }
            catch (Exception e)
            {
                ExceptionHelpers.ExceptionTranslate(e, "Failed getting serial port");
            }

            return null;
        }

        private VideoSourceMode[] GetVideoSourceModes()
        {
            try
            {
                return onvifMedia.GetVideoSourceModes(m_videoSourceToken).Select(m => new VideoSourceMode(m)).ToArray();
            }
            catch (Exception e)
            {
                ExceptionHelpers.ExceptionTranslate(e, "Failed getting video modes");
            }

            return null;
        }
    }
}
