/*
 * Shared setup for text overlays. The constructor marks the OSD as text and creates its text
 * settings, then Init applies colors, font size and position. Subclasses then set the text type
 * and call CreateOSD.
 */
using Onvif.Services.onvif10_media;

namespace BlueBird
{
    public class TextOverlayBase : OverlayBase
    {
        internal TextOverlayBase(CameraControl bb, Position pos, Font font, Color bgColor, bool persistent = false) : base(bb, persistent)
        {
            m_osd.Type = OSDType.Text;
            m_osd.TextString = new OSDTextConfiguration();

            Init(pos, font, bgColor);
        }

        internal void Init(Position pos, Font font, Color bgColor)
        {
            m_osd.TextString.BackgroundColor = CreateOSDColor(bgColor);
            m_osd.TextString.FontColor = CreateOSDColor(font.color);

            m_osd.TextString.FontSize = font.fontSize;
            m_osd.TextString.FontSizeSpecified = true;
            SetOverlayPosition(pos, m_osd);
        }
    }
}
