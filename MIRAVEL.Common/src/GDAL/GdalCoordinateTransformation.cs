/*
 * Wraps a GDAL CoordinateTransformation so that single 2D or 3D points can be moved from one
 * spatial reference to another. The constructor sets the axis order on both references and then
 * builds the native transformation. Each TransformPoint overload copies the point into a double
 * array, lets GDAL overwrite that array in place, and wraps the values in a new point. Points that
 * report IsNull, or that have NaN in X or Y, give null instead of a transformed point.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.GDAL;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;
using MyPoint2D = MIRAVEL.Common.MathStuff.Algebra.Point2D.Point2D;
using OSGeo.OSR;

namespace MIRAVEL.Common.GDAL
{
    public class GdalCoordinateTransformation : GdalObjectProxyBase<CoordinateTransformation>, IGdalCoordinateTransformation, IGdalCoordinateTransformationProxy
    {
      
        /// <summary>
        /// The base receives null here, and m_GdalObject is assigned only after both references
        /// have had their axis mapping changed.
        /// </summary>
        public GdalCoordinateTransformation(SpatialReference aSourceSpatialReference, SpatialReference aTargetSpatialReference) : base(null)
        {
            
            // This changes the caller's SpatialReference objects, not copies of them, so the
            // traditional GIS order (easting/longitude first) stays set on them after
            // construction. A null reference is skipped.
            aSourceSpatialReference?.SetAxisMappingStrategy(AxisMappingStrategy.OAMS_TRADITIONAL_GIS_ORDER);
            aTargetSpatialReference?.SetAxisMappingStrategy(AxisMappingStrategy.OAMS_TRADITIONAL_GIS_ORDER);

            // Both references are already in GIS axis order at this point, so X and Y of incoming
            // points are read as easting and northing.
            m_GdalObject = new CoordinateTransformation(aSourceSpatialReference, aTargetSpatialReference); 
        }

        /// <summary>
        /// Returns null for a point with IsNull set or with NaN in X or Y. Otherwise it returns a
        /// new Point3DDouble built from the transformed array.
        /// </summary>
        public IPoint3D TransformPoint(IPoint3D aPointToTransform)
        {
            IPoint3D result = null;
            double[] point = new double[3];

            if (!aPointToTransform.IsNull && HasPointValidXY(aPointToTransform))
            {
                 point[0] = aPointToTransform.X;
                 point[1] = aPointToTransform.Y;

                // A missing height (NaN) is sent to GDAL as 0, so points without Z are still
                // transformed. For example, (8.5, 47.3, NaN) is passed as [8.5, 47.3, 0].
                if (aPointToTransform.Z.Equals(double.NaN))
                {
                    point[2] = 0;
                }
                else
                {
                    point[2] = aPointToTransform.Z;
                }
                
                // GDAL writes the transformed coordinates back into the same array, and the next
                // line reads them from there.
                m_GdalObject.TransformPoint(point);

                result = new Point3DDouble(point[0],point[1],point[2]);
            }

            return result;

        }

        /// <summary>
        /// Same contract as the 3D overload, using a two-element array and no height.
        /// </summary>
        public IPoint2D TransformPoint(IPoint2D aPointToTransform)
        {
            IPoint2D result = null;
            double[] point = new double[2];

            if (!aPointToTransform.IsNull && HasPointValidXY(aPointToTransform))
            {
                // use traditional X,Y,Z axis. The real world order might be: Y,X,Z or something else. Thats not compatible with GIS order
                point[0] = aPointToTransform.X;
                point[1] = aPointToTransform.Y;

                m_GdalObject.TransformPoint(point);

                result = new MyPoint2D(point[0], point[1]);
            }
            return result;
        }

        /// <summary>
        /// X and Y are checked only for NaN, so infinite values pass. The parameter type means both
        /// IPoint2D and IPoint3D arguments are accepted here.
        /// </summary>
        private bool HasPointValidXY(IObject2DDouble aPoint)
        {
            bool result = false;

            if (!double.IsNaN(aPoint.X) && !double.IsNaN(aPoint.Y))
            {
                result = true;
            }

            return result;
        }
    }
}
