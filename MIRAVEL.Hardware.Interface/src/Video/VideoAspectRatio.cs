/*
 * Fits a video of a given aspect ratio inside a window rectangle, and resizes bitmaps to a set of
 * fixed frame sizes. GetLivevideoPosition keeps either the full width or the full height of the
 * parent and centers the other dimension. CreateBitmapWithTheResolutionToTheAspectRatio picks a
 * target size from the bitmap's height, and in one case from the requested ratio.
 */
using System.Drawing;

namespace MIRAVEL.Hardware.Interface.Video
{
    public static class VideoAspectRatio
    {
        /// <summary>
        /// _16_9, _16by9, _4_3 and _4by3 are aliases that share the values of ar16to9 and ar4to3.
        /// _16by10 has its own value, 5, which GetLivevideoPosition does not handle and rejects
        /// with NotSupportedException.
        /// </summary>
        public enum Relation
        {
            /// <summary>
            /// 4 : 3
            /// </summary>
            ar4to3 = 1,

            /// <summary>
            /// 16 : 9
            /// </summary>
            ar16to9 = 2,

            /// <summary>
            /// 6 : 4
            /// </summary>
            ar6to4 = 3,
            _16_9 = ar16to9,
            _16by10 = 5,
            _16by9 = ar16to9,
            _4_3 = ar4to3,
            _4by3 = ar4to3
        }

        /// <summary>
        /// Only the size of aParentWindow is used. The result is relative to the parent, with left
        /// and top offsets starting at 0, not at aParentWindow.X and aParentWindow.Y.
        /// </summary>
        public static Rectangle GetLivevideoPosition(Rectangle aParentWindow, Relation aAspectRation)
        {
            Rectangle tImageBoundsWithAspectRatio;
            // This variable holds the parent width as a float, despite its name.
            float tParentWindowAspectRatio = aParentWindow.Width;
            float tParentWindowHeight = aParentWindow.Height;
            float tRatioHeight;
            float tRatioWidth;
            switch (aAspectRation)
            {
                case Relation.ar4to3:
                    tRatioHeight = 3;
                    tRatioWidth = 4;
                    break;

                case Relation.ar16to9:
                    tRatioHeight = 9;
                    tRatioWidth = 16;
                    break;

                case Relation.ar6to4:
                    tRatioHeight = 4;
                    tRatioWidth = 6;
                    break;

                default:
                    throw new System.NotSupportedException("Aspect Ratio: " + aAspectRation.ToString() +
                                                           " not supported!");
            }
            // The test width·rh / (height·rw) ≤ 1 checks whether the parent is no wider than the
            // target ratio. Example: 800×800 at 16:9 gives 0.5625, so the full width is kept,
            // height = 800·9/16 = 450 and top = (800−450)/2 = 175.
            if (((tParentWindowAspectRatio * tRatioHeight) / (tParentWindowHeight * tRatioWidth)) <= 1)
            {
                //Height gerade
                int PosWidth = aParentWindow.Width;
                int PosLeft = 0;
                // The cast truncates. For example, a width of 1000 at 16:9 gives 562.5, so the
                // height becomes 562.
                int PosHeight = (int)((float)((tParentWindowAspectRatio * tRatioHeight) / tRatioWidth));
                int PosTop = (int)((float)((aParentWindow.Height - PosHeight) / 2.0));
                tImageBoundsWithAspectRatio = new Rectangle(PosLeft, PosTop, PosWidth, PosHeight);
            }
            else
            {
                //Width gerade
                int PosHeight = aParentWindow.Height;
                int PosTop = 0;
                // Example: 1920×800 at 4:3 gives 1.8 in the test above, so the full height is
                // kept, width = 800·4/3 ≈ 1066 after truncation and left = (1920−1066)/2 = 427.
                int PosWidth = (int)((float)((tParentWindowHeight * tRatioWidth) / tRatioHeight));
                int PosLeft = (int)((float)((aParentWindow.Width - PosWidth) / 2.0));
                tImageBoundsWithAspectRatio = new Rectangle(PosLeft, PosTop, PosWidth, PosHeight);
            }

            return tImageBoundsWithAspectRatio;
        }

        /// <summary>
        /// Each return builds a new Bitmap, and new Bitmap(image, w, h) rescales the image to that
        /// size. The caller owns and must dispose the result, and aBitmap is left as it was.
        /// </summary>
        public static Bitmap CreateBitmapWithTheResolutionToTheAspectRatio(Bitmap aBitmap, Relation aAspectRatio)
        {
            // A 576-line frame becomes 1024×576 for 16:9 and 768×576 otherwise. If it is already
            // 768 wide, a plain copy is returned.
            if (aBitmap.Height == 576)
            {
                if (aAspectRatio == Relation.ar16to9)
                {
                    return new Bitmap(aBitmap, 1024, 576);
                }
                if (aBitmap.Width != 768)
                {
                    return new Bitmap(aBitmap, 768, 576);
                }
                return new Bitmap(aBitmap);
            }
            if ((aBitmap.Height == 288) && (aBitmap.Width != 384))
            {
                return new Bitmap(aBitmap, 384, 288);
            }
            if ((aBitmap.Height == 480) && (aBitmap.Width != 640))
            {
                return new Bitmap(aBitmap, 640, 480);
            }
            // A 1152×720 bitmap is stretched to 1152×768. Every size not matched above is returned
            // as an unscaled copy.
            if ((aBitmap.Height == 720) && (aBitmap.Width == 1152))
            {
                return new Bitmap(aBitmap, 1152, 768);
            }

            return new Bitmap(aBitmap);
        }
    }
}
