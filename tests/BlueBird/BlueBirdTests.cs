/*
 * Tests for the camera wrapper, run against a live camera at a fixed host. They cover text and
 * time overlays, colour conversion, overlay update and delete, video modes and serial port
 * settings. Each overlay test builds an overlay through the wrapper and then reads the stored OSD
 * straight back through the ONVIF media service with OnDevice. That way the assertions check what
 * the device actually holds, not what the wrapper remembers. The serial tests likewise read the
 * port settings back through the ONVIF device IO service.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using System.Xml;
using BlueBird;
using Onvif.Services.onvif10_deviceio;
using Onvif.Services.onvif10_media;
using Xunit;
using Color = BlueBird.Color;
using Font = BlueBird.Font;
using VideoSourceMode = BlueBird.VideoSourceMode;
using SerialPort = BlueBird.SerialPort;
using SerialPortConfiguration = BlueBird.SerialPortConfiguration;

namespace MIRAVEL.Tests.BlueBird
{
    public class BlueBirdTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own
        /// CameraControl on the same device.
        /// </summary>
        private readonly CameraControl m_cc = new CameraControl("192.0.2.10");
        /// <summary>
        /// Opaque-ish white at size 30; the assertions on font size 30 and transparency 10 come
        /// from these values.
        /// </summary>
        private static readonly Font White = new Font() { color = new Color() { r = 255, g = 255, b = 255, transparency = 10 }, fontSize = 30 };

        // What the device holds for the overlay.
        private OSDConfiguration OnDevice(OverlayBase overlay)
        {
            // The OSD token is held only in the private field m_osd, so reflection reads it;
            // renaming that field breaks every overlay test here.
            var token = ((OSDConfiguration)typeof(OverlayBase).GetField("m_osd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(overlay)).token;
            // GetOSD takes its extension elements by ref, so an empty array is passed in.
            var any = new XmlElement[0];
            return m_cc.onvifMedia.GetOSD(token, ref any);
        }

        [Fact]
        public void TextOverlayIsCreatedOnTheVideoSourceAtACustomPosition()
        {
            var osd = OnDevice(new PlainTextOverlay(m_cc, "Pipe 7", new Position() { x = -0.5f, y = 0.25f }, White, new Color()));

            Assert.Equal(m_cc.VideoSourceConfigurationToken, osd.VideoSourceConfigurationToken.Value);
            Assert.Equal(OSDType.Text, osd.Type);
            // Comparing object arrays checks several fields in one assertion, and a failure shows
            // all of them together.
            Assert.Equal(new object[] { "Plain", "Pipe 7", 30, true }, new object[] { osd.TextString.Type, osd.TextString.PlainText, osd.TextString.FontSize, osd.TextString.FontSizeSpecified });
            Assert.Equal(new object[] { "Custom", -0.5f, 0.25f, true, true }, new object[] { osd.Position.Type, osd.Position.Pos.x, osd.Position.Pos.y, osd.Position.Pos.xSpecified, osd.Position.Pos.ySpecified });
        }

        [Fact]
        public void ColoursGoAsStudioRangeYuvScaledToOneWithTransparency()
        {
            // The background is a default Color, which is black, with only its transparency set to
            // 200.
            var osd = OnDevice(new PlainTextOverlay(m_cc, "t", new Position(), White, new Color() { transparency = 200 }));

            var font = osd.TextString.FontColor;
            // White 255,255,255 becomes studio-range Y 235, Cb 128, Cr 128, and each is divided by
            // 255, giving about 0.922, 0.502 and 0.502.
            Assert.Equal(235.0 / 255, font.Color.X, 2);
            Assert.Equal(128.0 / 255, font.Color.Y, 2);
            Assert.Equal(128.0 / 255, font.Color.Z, 2);
            Assert.Equal(10, font.Transparent);
            // Black maps to Y 16, so 16/255 is about 0.063.
            Assert.Equal(16.0 / 255, osd.TextString.BackgroundColor.Color.X, 3);   // black
            Assert.True(osd.TextString.BackgroundColor.TransparentSpecified);
            Assert.Equal(200, osd.TextString.BackgroundColor.Transparent);
        }

        [Fact]
        public void TimeOverlayPassesItsFormatUnchanged()
        {
            var osd = OnDevice(new TimeOverlay(m_cc, "HH:mm:ss", new Position(), White, new Color()));
            Assert.Equal("Time", osd.TextString.Type);
            Assert.Equal("HH:mm:ss", osd.TextString.TimeFormat);
        }

        [Fact]
        public void UpdateSendsTheTextAndOnlyTheFullUpdateMovesIt()
        {
            var overlay = new PlainTextOverlay(m_cc, "a", new Position() { x = 0.1f }, White, new Color());
            // The one-argument Update changes only the text, so x stays at 0.1.
            overlay.Update("b");
            Assert.Equal(new object[] { "b", 0.1f }, new object[] { OnDevice(overlay).TextString.PlainText, OnDevice(overlay).Position.Pos.x });

            // The full Update replaces position and font together; x moves to 0.7 and size to 12.
            overlay.Update("c", new Position() { x = 0.7f }, new Font() { fontSize = 12 }, new Color());
            var osd = OnDevice(overlay);
            Assert.Equal(new object[] { "c", 0.7f, 12 }, new object[] { osd.TextString.PlainText, osd.Position.Pos.x, osd.TextString.FontSize });
        }

        [Fact]
        public void DestroyDeletesTheOsdAndASecondDestroyIsHarmless()
        {
            var overlay = new PlainTextOverlay(m_cc, "a", new Position(), White, new Color());
            // The second Destroy must not throw even though the OSD is already gone.
            overlay.Destroy();
            overlay.Destroy();
            Assert.ThrowsAny<SystemException>(() => OnDevice(overlay));   // the device no longer has it
        }

        [Fact]
        public void PersistenceTravelsAsAnOnvifSchemaElement()
        {
            var element = OverlayBase.CreateIsPersistentElement(true);
            // The persistence flag is an IsPersistent element in the ONVIF schema namespace, with
            // text 1 for true and 0 for false.
            Assert.Equal(new[] { "IsPersistent", "http://www.onvif.org/ver10/schema", "1" }, new[] { element.LocalName, element.NamespaceURI, element.InnerText });
            Assert.Equal("0", OverlayBase.CreateIsPersistentElement(false).InnerText);
        }

        /// <summary>
        /// The mode depends on resolution and frame rate together. 1080 at 23.976 and 576 at 30
        /// have no match and give Unknown.
        /// </summary>
        [Theory]
        [InlineData(1920, 1080, 59.94f, VideoMode.Video_1080p59_94)]
        [InlineData(1280, 720, 25f, VideoMode.Video_720p25)]
        [InlineData(1920, 1080, 23.976f, VideoMode.Unknown)]
        [InlineData(720, 576, 25f, VideoMode.Video_PAL)]
        [InlineData(720, 576, 30f, VideoMode.Unknown)]
        [InlineData(720, 480, 30f, VideoMode.Video_NTSC)]
        public void SourceModesMapToVideoModesByResolutionAndRate(int width, int height, float fps, VideoMode expected)
        {
            // Fully qualified because VideoSourceMode is aliased to the wrapper type, which takes
            // this ONVIF mode in its constructor.
            var mode = new Onvif.Services.onvif10_media.VideoSourceMode() { MaxResolution = new VideoResolution() { Width = width, Height = height }, MaxFramerate = fps };
            Assert.Equal(expected, new VideoSourceMode(mode).Mode);
        }

        [Fact]
        public void VideoModeIsSetThroughTheMatchingSourceMode()
        {
            m_cc.SetVideoMode(VideoMode.Video_PAL);
            Assert.Equal(VideoMode.Video_PAL, m_cc.GetVideoMode());
            // Unknown cannot be set and is rejected with the wrapper's runtime exception.
            Assert.Throws<BlueBirdRuntimeException>(() => m_cc.SetVideoMode(VideoMode.Unknown));
        }

        [Fact]
        public void SerialSettingsMapToOnvifParityAndStopBits()
        {
            var port = m_cc.GetSerialPort(SerialPortId.Port2);
            port.SetConfiguration(new SerialPortConfiguration(38400, Parity.Odd, StopBits.Two, 7, 7));
            var onDevice = m_cc.onvifDeviceIO.GetSerialPortConfiguration(port.Id);
            // Odd parity becomes ParityBit.Odd, and two stop bits go to the device as the float 2.
            Assert.Equal(new object[] { 38400, ParityBit.Odd, 2f, 7 }, new object[] { onDevice.BaudRate, onDevice.ParityBit, onDevice.StopBit, onDevice.CharacterLength });

            var back = port.GetConfiguration();
            Assert.Equal(new object[] { Parity.Odd, StopBits.Two }, new object[] { back.Parity, back.StopBits });
            // One and a half stop bits cannot be mapped, so SetConfiguration throws with the
            // message checked below.
            var e = Assert.Throws<BlueBirdRuntimeException>(() => port.SetConfiguration(new SerialPortConfiguration(9600, Parity.None, StopBits.OnePointFive, 8, 8)));
            Assert.Equal("Unknown stop bit", e.Message);
        }

        [Fact]
        public void DeviceFaultsBecomeBlueBirdRuntimeExceptions()
        {
            // Asking for a port id the device does not know makes the device report a fault. The
            // wrapper rethrows it with this prefix in front of the fault text.
            var e = Assert.Throws<BlueBirdRuntimeException>(() => new SerialPort(m_cc, "nope").GetConfiguration());
            Assert.StartsWith("Failed getting serial port configuration: ", e.Message);
        }
    }
}
