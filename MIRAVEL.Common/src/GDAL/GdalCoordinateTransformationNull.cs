using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.GDAL;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using OSGeo.OSR;

namespace MIRAVEL.Common.GDAL
{
    /// <summary>
    /// Null object for a transformation. Both overloads return null for every point, so converted
    /// lists hold only null entries.
    /// </summary>
    public class GdalCoordinateTransformationNull : GdalObjectNullBase, IGdalCoordinateTransformation
    {
    
        public IPoint3D TransformPoint(IPoint3D aPointtoTransform)
        {
            return null;
        }

        public IPoint2D TransformPoint(IPoint2D aPointtoTransform)
        {
            return null;
        }
    }
}
