/*
 * Shows a time drawn by the device. After the base styling, the text type Time and the caller's
 * format are set, and then the OSD is created.
 */
using Onvif.Services.onvif10_media;

namespace BlueBird
{
    public class TimeOverlay : TextOverlayBase
    {
        public TimeOverlay(CameraControl bb, string format, Position pos,
            Font font, Color bgColor, bool persistent = false) : base(bb, pos, font, bgColor, persistent)
        {
            m_osd.TextString.Type = "Time";
            m_osd.TextString.TimeFormat = format;

            CreateOSD();
        }
    }
}
