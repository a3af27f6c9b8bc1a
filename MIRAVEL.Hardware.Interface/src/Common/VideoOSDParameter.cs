using System.Drawing;

namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// this class will only resized for english assembly with
    /// reason of the using of this class
    /// </summary>
    public class VideoOSDParameter
    {
        /// <summary>
        /// Default-Constructor of VideoOSDParameter
        /// </summary>
        public VideoOSDParameter()
        {
            // Defaults: 50-point Courier New in black on white, text fully opaque and background
            // half transparent.
            Text = "";
            Position = new Point(0, 0);
            TextColor = Color.Black;
            BgdColor = Color.White;
            FontName = "Courier New";
            // The unit of FontSize is left to the renderer that reads this object.
            FontSize = 50;
            // Alpha values are meant as 0 to 255; 255 is fully opaque.
            TextAlpha = 255;
            // 0x80 is 128, about half opacity.
            BgdAlpha = 0x80;
            Italic = false;
            Bold = false;
            Visible = true;
        }

        /// <summary>
        /// C'tor of VideoOSDParameter
        /// </summary>
        /// <param name="aText"></param>
        /// <param name="aPos"></param>
        /// <param name="aTextColor"></param>
        /// <param name="aBdgColor"></param>
        /// <param name="aFontName"></param>
        /// <param name="aFontSize"></param>
        /// <param name="aTextAlpha"></param>
        /// <param name="aBgdAlpha"></param>
        /// <param name="aItalic"></param>
        /// <param name="aBold"></param>
        /// <param name="aVisible"></param>
        public VideoOSDParameter(string aText, Point aPos, Color aTextColor, Color aBdgColor, string aFontName, int aFontSize, int aTextAlpha, int aBgdAlpha, bool aItalic, bool aBold, bool aVisible)
        {
            // Values are stored as given; no range check is done on size or alpha.
            Text = aText;
            Position = aPos;
            TextColor = aTextColor;
            BgdColor = aBdgColor;
            FontName = aFontName;
            FontSize = aFontSize;
            TextAlpha = aTextAlpha;
            BgdAlpha = aBgdAlpha;
            Italic = aItalic;
            Bold = aBold;
            Visible = aVisible;
        }

        #region Properties
        /// <summary>
        /// text of the OSD-text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// position ot the OSD-text
        /// </summary>
        public Point Position { get; set; }
        /// <summary>
        /// /the color of the OSD-text
        /// </summary>
        public Color TextColor { get; set; }
        /// <summary>
        /// /the background-color of the OSD-text
        /// </summary>
        public Color BgdColor { get; set; }
        /// <summary>
        /// /the font family of the OSD-text
        /// </summary>
        public string FontName { get; set; }
        /// <summary>
        /// the font size of the OSD-text
        /// </summary>
        public int FontSize { get; set; }
        /// <summary>
        /// /the transparancy of the OSD-text
        /// </summary>
        public int TextAlpha { get; set; }
        /// <summary>
        /// /the transparancy of the OSD-background-color
        /// </summary>
        public int BgdAlpha { get; set; }
        /// <summary>
        /// /short if the the font of the OSD-text is italic
        /// </summary>
        public bool Italic { get; set; }
        /// <summary>
        /// /short if the the font of the OSD-text is bold
        /// </summary>
        public bool Bold { get; set; }
        /// <summary>
        /// /short if the OSD-text is visible
        /// </summary>
        public bool Visible { get; set; }
        #endregion
    }
}
