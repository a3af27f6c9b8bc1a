// Configures a text overlay, a video mode and serial port 1 on the (stand-in) encoder and prints
// what the encoder reports back.
using System;
using System.IO.Ports;
using BlueBird;
using Onvif.Services.onvif10_media;

static class Program
{
    /// <summary>
    /// Exists to expose m_osd.token, so that the overlay created on the encoder can be read back by
    /// its token.
    /// </summary>
    class TextOverlay : PlainTextOverlay
    {
        public TextOverlay(CameraControl bb, string text, Position pos, BlueBird.Font font, BlueBird.Color bg) : base(bb, text, pos, font, bg) { }
        public string Token => m_osd.token;
    }

    static void Main()
    {
        CameraControl encoder = new CameraControl("192.0.2.10");

        BlueBird.Font font = new BlueBird.Font() { color = new BlueBird.Color() { r = 255, g = 255, b = 255 }, fontSize = 24 };
        TextOverlay overlay = new TextOverlay(encoder, "Pipe 7 - 12.34 m", new Position() { x = -0.9f, y = 0.8f }, font, new BlueBird.Color() { transparency = 128 });
        // GetOSD takes the extension elements by ref, so an empty array is passed in and may be
        // replaced.
        System.Xml.XmlElement[] any = new System.Xml.XmlElement[0];
        OSDConfiguration osd = encoder.onvifMedia.GetOSD(overlay.Token, ref any);
        // The font was set in RGB and the background only as a transparency; the reply is printed
        // as the encoder reports it, with the font colour as three YUV components.
        Console.WriteLine("Overlay {0}: {1} {2} \"{3}\" at ({4}, {5}), size {6}, font YUV {7:0.000}/{8:0.000}/{9:0.000}, background transparency {10}",
            osd.token, osd.Type, osd.TextString.Type, osd.TextString.PlainText, osd.Position.Pos.x, osd.Position.Pos.y, osd.TextString.FontSize,
            osd.TextString.FontColor.Color.X, osd.TextString.FontColor.Color.Y, osd.TextString.FontColor.Color.Z, osd.TextString.BackgroundColor.Transparent);

        encoder.SetVideoMode(VideoMode.Video_720p50);
        Console.WriteLine("Video mode: " + encoder.GetVideoMode());

        BlueBird.SerialPort port = encoder.GetSerialPort(SerialPortId.Port1);
        port.SetConfiguration(new SerialPortConfiguration(19200, Parity.Even, StopBits.Two, 7, 7));
        SerialPortConfiguration config = port.GetConfiguration();
        Console.WriteLine("Serial {0}: {1} baud, parity {2}, stop bits {3}, {4} bits", port.Id, config.BaudRate, config.Parity, config.StopBits, config.CharacterLength);
        string reply = "PING";
        // PT1S is an ISO 8601 duration of one second; reply is passed by ref, so after the call it
        // holds the port's answer instead of PING.
        port.SendReceive(ref reply, "PT1S", 0);
        Console.WriteLine("Serial reply: " + reply);

        overlay.Destroy();
    }
}
