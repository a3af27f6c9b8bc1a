// Stand-in for the generated ONVIF media (ver10) WCF proxy: the encoder's OSDs, its video source
// configuration and its video source modes, kept in this object's state. Results are copies, as over the wire.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;

namespace Onvif.Services.onvif10_media
{
    public enum OSDType { Text, Image, Extended }

    public class OSDReference { public string Value; }
    public class Vector { public float x; public bool xSpecified; public float y; public bool ySpecified; }
    public class OSDPosConfiguration { public string Type; public Vector Pos; }
    public class Color { public float X; public float Y; public float Z; }
    public class OSDColor { public Color Color; public int Transparent; public bool TransparentSpecified; }
    public class OSDImgConfiguration { public string ImgPath; }

    public class OSDTextConfiguration
    {
        public string Type;
        public string PlainText;
        public string TimeFormat;
        public int FontSize;
        public bool FontSizeSpecified;
        public OSDColor FontColor;
        public OSDColor BackgroundColor;
    }

    public class OSDConfiguration
    {
        public string token;
        public OSDReference VideoSourceConfigurationToken;
        public OSDType Type;
        public OSDPosConfiguration Position;
        public OSDTextConfiguration TextString;
        public OSDImgConfiguration Image;
    }

    public class VideoSourceConfiguration { public string token; public string SourceToken; }
    public class VideoResolution { public int Width; public int Height; }

    public class VideoSourceMode
    {
        public string token;
        public float MaxFramerate;
        public VideoResolution MaxResolution;
        public bool Enabled;
        public bool EnabledSpecified;
        public string Description;
    }

    /// <summary>
    /// Unlike the generated WCF proxy, which sends each call over binding to the device at
    /// remoteAddress, this stub ignores both arguments and answers from the OSD dictionary, the one
    /// configuration and the mode list held in this object, so changes last only as long as the
    /// instance and are not shared between instances.
    /// </summary>
    public class MediaClient
    {
        private readonly Dictionary<string, OSDConfiguration> m_osds = new Dictionary<string, OSDConfiguration>();
        private readonly VideoSourceConfiguration m_config = new VideoSourceConfiguration { token = "VideoSourceConfig_1", SourceToken = "VideoSource_1" };
        private readonly List<VideoSourceMode> m_modes = new List<VideoSourceMode>();
        private int m_nextOsd = 1;

        /// <summary>
        /// The encoder offers 1080p and 720p at 60, 59.94, 50, 30, 29.97 and 25 fps, PAL and NTSC; 1080p60 runs.
        /// </summary>
        public MediaClient(Binding binding, EndpointAddress remoteAddress)
        {
            foreach (int height in new[] { 1080, 720 })
                foreach (float fps in new[] { 60f, 59.94f, 50f, 30f, 29.97f, 25f })
                    AddMode(height * 16 / 9, height, fps, string.Format(CultureInfo.InvariantCulture, "{0}x{1}p{2}", height * 16 / 9, height, fps));
            AddMode(720, 576, 25f, "PAL");
            AddMode(720, 480, 29.97f, "NTSC");
            m_modes[0].Enabled = true;
        }

        private void AddMode(int width, int height, float fps, string description)
        {
            m_modes.Add(new VideoSourceMode { token = "Mode_" + (m_modes.Count + 1), MaxFramerate = fps, MaxResolution = new VideoResolution { Width = width, Height = height }, EnabledSpecified = true, Description = description });
        }

        public VideoSourceConfiguration[] GetVideoSourceConfigurations() => new[] { Wire.Copy(m_config) };

        public VideoSourceMode[] GetVideoSourceModes(string VideoSourceToken)
        {
            CheckSource(VideoSourceToken);
            return m_modes.ConvertAll(Wire.Copy).ToArray();
        }

        /// <summary>
        /// Enables the given mode and disables the others; returns whether the device reboots (never).
        /// </summary>
        public bool SetVideoSourceMode(string VideoSourceToken, string VideoSourceModeToken)
        {
            CheckSource(VideoSourceToken);
            if (!m_modes.Exists(m => m.token == VideoSourceModeToken))
                throw new ProtocolException("No such video source mode: " + VideoSourceModeToken);
            m_modes.ForEach(m => m.Enabled = m.token == VideoSourceModeToken);
            return false;
        }

        /// <summary>
        /// Here the token in OSD is replaced by OSD_1, OSD_2 and so on from m_nextOsd, which
        /// deleting does not rewind, so no token is reused within one instance.
        /// </summary>
        public string CreateOSD(OSDConfiguration OSD, ref XmlElement[] Any)
        {
            OSDConfiguration osd = Wire.Copy(OSD);
            osd.token = "OSD_" + m_nextOsd++;
            m_osds.Add(osd.token, osd);
            return osd.token;
        }

        public OSDConfiguration GetOSD(string OSDToken, ref XmlElement[] Any) => Wire.Copy(Find(OSDToken));

        public void SetOSD(OSDConfiguration OSD, ref XmlElement[] Any)
        {
            Find(OSD.token);
            m_osds[OSD.token] = Wire.Copy(OSD);
        }

        public void DeleteOSD(string OSDToken, ref XmlElement[] Any)
        {
            Find(OSDToken);
            m_osds.Remove(OSDToken);
        }

        private OSDConfiguration Find(string token)
        {
            if (token == null || !m_osds.ContainsKey(token))
                throw new ProtocolException("No such OSD: " + token);
            return m_osds[token];
        }

        private void CheckSource(string token)
        {
            if (token != m_config.SourceToken)
                throw new ProtocolException("No such video source: " + token);
        }
    }
}

namespace Onvif.Services
{
    /// <summary>
    /// Results leave the device as copies (serialized), as they would over the wire.
    /// </summary>
    internal static class Wire
    {
        internal static T Copy<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, value);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
