/*
 * Produces 2D Extent instances through IExtentFactory, with all bounds zero or from bounds given
 * as Xmin, Xmax, Ymin, Ymax.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class ExtentFactory: IExtentFactory
    {
        public IExtent Create()
        {
            return new Extent();
        }

        public IExtent Create(double aXmin, double aXmax, double aYmin, double aYmax)
        {
            return new Extent(aXmin, aXmax, aYmin, aYmax);
        }
    }
}
