/*
 * Creates Dimensions2D objects through IDimensionsFactory, either with both values zero or from a
 * height and a width given in that order.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class DimensionsFactory : IDimensionsFactory
    {
        #region IDimensionsFactory Members

        public IDimensions2D CreateDimensions2D()
        {
            return new Dimensions2D();
        }

        public IDimensions2D CreateDimensions2D(double aHeight, double aWidth)
        {
            return new Dimensions2D(aHeight,aWidth);
        }

        #endregion
    }
}
