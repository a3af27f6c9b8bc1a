/*
 * Computes the top-left point at which to draw an object of one size inside a background of
 * another, for one of nine anchor positions. Two switches over the same location choose the
 * horizontal and vertical offsets independently, and the two are then combined into a Point.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface
{
    public class ObjectLocation
    {
        public static Point GetPosition(Size aObjectSize, Size aBackgroundSize, EObjectLocation aLocation)
        {
            int x;
            // This is negative when the object is wider than the background. The center and right
            // cases then clamp x to 0, so the object stays at the left edge.
            int differenceWidth = aBackgroundSize.Width - aObjectSize.Width;
            switch (aLocation)
            {
                case EObjectLocation.MiddleLeft:
                case EObjectLocation.TopLeft:
                case EObjectLocation.BottomLeft:
                    x = 0;
                    break;
                case EObjectLocation.MiddleCenter:
                case EObjectLocation.TopCenter:
                case EObjectLocation.BottomCenter:
                    // Integer division rounds down. A background of 101 and an object of 50 give a
                    // difference of 51 and an x of 25.
                    x = differenceWidth < 0 ? 0 : differenceWidth / 2;
                    break;
                case EObjectLocation.MiddleRight:
                case EObjectLocation.TopRight:
                case EObjectLocation.BottomRight:
                    // Right alignment: a background of 200 and an object of 50 give an x of 150.
                    x = differenceWidth < 0 ? 0 : differenceWidth;
                    break;

                // Unlisted locations fall back to the left edge.
                default:
                    x = 0;
                    break;
            }

            int y;
            int differenceHeight = aBackgroundSize.Height - aObjectSize.Height;
            switch (aLocation)
            {
                case EObjectLocation.TopCenter:
                case EObjectLocation.TopLeft:
                case EObjectLocation.TopRight:
                    y = 0;
                    break;
                case EObjectLocation.MiddleLeft:
                case EObjectLocation.MiddleCenter:
                case EObjectLocation.MiddleRight:
                    // The height is handled the same way. A background of 480 and an object of 100
                    // give a y of 190, and a taller object is pinned to the top.
                    y = differenceHeight < 0 ? 0 : differenceHeight / 2;
                    break;
                case EObjectLocation.BottomCenter:
                case EObjectLocation.BottomLeft:
                case EObjectLocation.BottomRight:
                    y = differenceHeight < 0 ? 0 : differenceHeight;
                    break;

                default:
                    y = 0;
                    break;
            }

            var location = new Point(x, y);

            return location;
        }
    }
}
