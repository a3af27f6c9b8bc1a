/*
 * Shows fixed text on the video. After the base sets colors, font and position, the constructor
 * sets the plain text and creates the OSD. Each Update edits the local settings and resends them
 * with SetOSD.
 */
using Onvif.Services.onvif10_media;

namespace BlueBird
{
    public class PlainTextOverlay : TextOverlayBase
    {
        public PlainTextOverlay(CameraControl bb, string text, Position pos,
            Font font, Color bgColor, bool persistent = false) : base(bb, pos, font, bgColor, persistent)
        {
            m_osd.TextString.Type = "Plain";
            m_osd.TextString.PlainText = text;

            CreateOSD();
        }

        public void Update(string text)
        {
            m_osd.TextString.PlainText = text;
            SetOSD();
        }

        public void Update(string text, Position pos, Font font, Color bgColor)
        {
            Init(pos, font, bgColor);
            m_osd.TextString.PlainText = text;
            SetOSD();
        }
    }
}
