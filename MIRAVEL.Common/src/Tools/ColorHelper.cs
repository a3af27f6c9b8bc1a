namespace MIRAVEL.Common.Tools
{
    using System;
    using System.Drawing;

    public static class ColorHelper
    {
        /// <summary>
        /// Get average color of bitmap
        /// </summary>
        /// <param name="aBmp">Input Bitmap</param>
        /// <returns>Returns the average color of the input as a System.Drawing.Color type</returns>
        public static Color GetAverageColor(this Bitmap aBmp)
        {
            // Sums are held in long, so each channel can add up any realistic number of pixels at 255
            // without overflowing.
            long lRed = 0;
            long lGreen = 0;
            long lBlue = 0;
            int lCount = 0;

            for (int x = 0; x < aBmp.Width; x++)
            {
                for (int y = 0; y < aBmp.Height; y++)
                {
                    Color  lPixel = aBmp.GetPixel(x, y);
                    lRed = lRed + lPixel.R;
                    lGreen = lGreen + lPixel.G;
                    lBlue = lBlue + lPixel.B;
                    lCount++;
                }
            }

            // Integer division truncates; an image with zero pixels throws DivideByZeroException
            // because lCount is 0.
            lRed = lRed / lCount;
            lGreen = lGreen / lCount;
            lBlue = lBlue / lCount;

            // The alpha channel is not averaged; the result is always opaque.
            Color lAverage = Color.FromArgb((int)lRed, (int)lGreen, (int)lBlue);
            return lAverage;
        }

        /// <summary>
        /// Get appropriate textcolor (black/white) for backcolor
        /// http://www.codeproject.com/Articles/16565/Determining-Ideal-Text-Color-Based-on-Specified-B
        /// </summary>
        /// <param name="aBackColor">Backcolor</param>
        /// <returns>textcolor black or white depending on backcolor</returns>
        public static Color TextColorByBackColor(Color aBackColor)
        {
            // 105 is the default threshold: a back colour whose brightness is 150 or less gets
            // white text.
            return TextColorByBackColor(aBackColor, 105);
        }

        /// <summary>
        /// Get appropriate textcolor (black/white) for backcolor
        /// http://www.codeproject.com/Articles/16565/Determining-Ideal-Text-Color-Based-on-Specified-B
        /// </summary>
        /// <param name="aBackColor">Backcolor</param>
        /// <param name="aThreshold">Brightness threshold above which white text is used</param>
        /// <returns>textcolor black or white depending on backcolor</returns>
        public static Color TextColorByBackColor(Color aBackColor, int aThreshold)
        {
            // Weighted luma; for example pure red gives 0.299 times 255, which rounds to 76, so
            // 255 - 76 = 179 is at least 105 and the text is white.
            int lBrightness = Convert.ToInt32(aBackColor.R * 0.299 + aBackColor.G * 0.587 + aBackColor.B * 0.114);
            return (255 - lBrightness) >= aThreshold ? Color.White : Color.Black;
        }

        /// <summary>
        /// Compares the RGB value of two colors, alpha values are ignored.
        /// </summary>
        /// <param name="aColor"> First color to be compared </param>
        /// <param name="aOtherColor"> Second color to be compared </param>
        /// <returns> True if comparison was successful, false otherwise </returns>
        public static bool AreRGBValuesEqual(Color aColor, Color aOtherColor)
        {
            return ((aColor.R == aOtherColor.R) && (aColor.G == aOtherColor.G) && (aColor.B == aOtherColor.B));
        }

        /// <summary>
        /// Compares the RGB value of two colors, alpha values are ignored.
        /// </summary>
        /// <param name="aColor"> First color to be compared </param>
        /// <param name="aOtherColor"> Second color to be compared </param>
        /// <returns> True if comparison was successful, false otherwise </returns>
        public static bool AreRGBValuesEqual(System.Windows.Media.Color aColor, System.Windows.Media.Color aOtherColor)
       {
            return ((aColor.R == aOtherColor.R) && (aColor.G == aOtherColor.G) && (aColor.B == aOtherColor.B));
        }

        /// <summary>
        /// Equal only when R, G, B and alpha all match; named or known colours with the same values
        /// compare equal here, unlike Color's ==.
        /// </summary>
        public static bool AreARGBValuesEqual(Color aColor, Color aOtherColor)
        {
            if (!AreRGBValuesEqual(aColor, aOtherColor))
            {
                return false;
            }

            return aColor.A == aOtherColor.A;
        }
    }
}
