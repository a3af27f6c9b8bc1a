/*
 * Base for video overlays, built around one OSD configuration object that is kept in step with the
 * camera's media service. A subclass fills m_osd and calls CreateOSD once, which creates the OSD
 * and replaces m_osd with the device's copy, token included. After that, SetOSD sends the whole
 * object again and Destroy deletes it by that token. Colors are converted from RGB to YUV values
 * scaled to 0..1 before they are sent.
 */
using Onvif.Services.onvif10_media;
using System.Xml;
using System.ServiceModel;

namespace BlueBird
{
    // An overlay is a piece of text or an image put
    // onto the video (for example the current time).
    public abstract class OverlayBase
    {
        protected CameraControl m_bb;
        protected bool m_persistent;
        protected OSDConfiguration m_osd = new OSDConfiguration();

        internal OverlayBase(CameraControl bb, bool persistent)
        {
            m_bb = bb;
            m_persistent = persistent;
        }

        private string Id() => m_osd.token;

        protected void CreateOSD()
        {
            m_osd.VideoSourceConfigurationToken = new OSDReference();
            m_osd.VideoSourceConfigurationToken.Value = m_bb.VideoSourceConfigurationToken;

            XmlElement[] any = new XmlElement[] { CreateIsPersistentElement(m_persistent) };
            // The IsPersistent extension element travels with the create request. The returned
            // token is then used to read back the stored OSD, so that Id() and SetOSD use the
            // device's token.
            string token = m_bb.onvifMedia.CreateOSD(m_osd, ref any);
            any = new XmlElement[0];
            m_osd = m_bb.onvifMedia.GetOSD(token, ref any);
        }

        public void Destroy()
        {
            try
            {
                XmlElement[] any = new XmlElement[0];
                bool found = false;

                // A ProtocolException from GetOSD is taken to mean the OSD is already gone, so no
                // delete is sent. Other failures go to ExceptionTranslate.
                try
                {
                    m_bb.onvifMedia.GetOSD(Id(), ref any);
                    found = true;
                }
                catch (ProtocolException) { /* not found */ }

                if (found)
                {
                    any = new XmlElement[0];
                    m_bb.onvifMedia.DeleteOSD(Id(), ref any);
                }
            }
            catch (System.Exception e)
            {
                ExceptionHelpers.ExceptionTranslate(e, "Failed destroying OSD");
            }
        }

        protected void SetOSD()
        {
            XmlElement[] any = new XmlElement[] { CreateIsPersistentElement(m_persistent) };
            m_bb.onvifMedia.SetOSD(m_osd, ref any);
        }

        internal static XmlElement CreateIsPersistentElement(bool isPesistent)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(string.Empty, "IsPersistent", "http://www.onvif.org/ver10/schema");
            element.InnerText = isPesistent ? "1" : "0";

            return element;
        }

        internal static void SetOverlayPosition(Position pos, OSDConfiguration osd)
        {
            osd.Position = new OSDPosConfiguration();
            osd.Position.Type = "Custom";
            osd.Position.Pos = new Vector();
            osd.Position.Pos.x = pos.x;
            osd.Position.Pos.y = pos.y;
            osd.Position.Pos.xSpecified = true;
            osd.Position.Pos.ySpecified = true;
        }

        /// <summary>
        /// Computes BT.601 limited-range Y, U and V from R, G and B in 0..255. White (255,255,255)
        /// gives Y 235.0 with U and V at 128, and black gives 16, 128, 128.
        /// </summary>
        internal static void YUV2RGB(out double Y, out double U, out double V, double R, double G, double B)
        {
            Y = +0.257 * R + 0.504 * G + 0.098 * B + 16.0;
            U = -0.148 * R - 0.291 * G + 0.439 * B + 128.0;
            V = +0.439 * R - 0.368 * G - 0.071 * B + 128.0;
        }

        private static Onvif.Services.onvif10_media.Color CreateColor(BlueBird.Color color)
        {
            Onvif.Services.onvif10_media.Color onvifColor = new Onvif.Services.onvif10_media.Color();
            double yuvY, yuvU, yuvV;
            YUV2RGB(out yuvY, out yuvU, out yuvV, (double)color.r, (double)color.g, (double)color.b);

            // Dividing by 255 turns white into about 0.922, 0.502, 0.502.
            onvifColor.X = (float)(yuvY / 255.0);
            onvifColor.Y = (float)(yuvU / 255.0);
            onvifColor.Z = (float)(yuvV / 255.0);

            return onvifColor;
        }

        protected static OSDColor CreateOSDColor(BlueBird.Color color)
        {
            // The transparency byte is passed through as is, 0 to 255.
            return new OSDColor() { Color = CreateColor(color), TransparentSpecified = true, Transparent = color.transparency };
        }
    }
}
