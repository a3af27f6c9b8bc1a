/*
 * Plain mutable height-and-width pair implementing IDimensions2D. DimensionsFactory creates
 * instances.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class Dimensions2D : IDimensions2D
    {
        #region IDimensions2D Members

        public double Height { get; set; }
        public double Width { get; set; }

        #endregion

        #region constructors

        public Dimensions2D()
        {
        }

        /// <summary>
        /// Parameters run height first, then width.
        /// </summary>
        public Dimensions2D(double aHeight, double aWidth)
        {
            Height = aHeight;
            Width = aWidth;
        }

        #endregion
    }
}
