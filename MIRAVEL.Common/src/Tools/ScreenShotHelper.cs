/*
 * Captures each screen separately at its own size, either saving one image file per screen or
 * returning the images in screen order.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MIRAVEL.Common.IO;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Tools
{
    public class ScreenShotHelper
    {
        public static void FullScreenshot(string aFilename, ImageFormat aFormat)
        {

            for( int i = 0; i < Screen.AllScreens.Length; i++ )
            {
                Screen screen = Screen.AllScreens[i];
                Rectangle bounds = screen.Bounds;
                using( var bitmap = new Bitmap( bounds.Width, bounds.Height ) )
                {
                    using( Graphics g = Graphics.FromImage( bitmap ) )
                    {
                        // The source point is the screen's top-left corner in desktop coordinates,
                        // and it is copied to the bitmap's origin.
                        g.CopyFromScreen( screen.Bounds.Location, System.Drawing.Point.Empty, bounds.Size );
                    }

                    // The screen index i is added to the file name so each monitor gets its own
                    // file.
                    bitmap.Save( FileName.AddCounterToFileName( aFilename, i ), aFormat );
                }
            }
        }

        public static IList<Bitmap> FullScreenshot()
        {
            IList<Bitmap> bitmaps = new List<Bitmap>();
            foreach (var screen in Screen.AllScreens)
            {
                Rectangle bounds = screen.Bounds;
                var bitmap = new Bitmap(bounds.Width, bounds.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.CopyFromScreen(screen.Bounds.Location, System.Drawing.Point.Empty, bounds.Size);
                }

                // These bitmaps are not disposed here; the caller owns them.
                bitmaps.Add(bitmap);
            }
            return bitmaps;
        }
    }
}
