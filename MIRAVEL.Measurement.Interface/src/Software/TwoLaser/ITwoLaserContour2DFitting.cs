/*
 * Fits outlines to one slice's data. FitContours takes the set of shape types to try and yields
 * fitting results with score and inliers. FitBSpline returns only the B-spline for one shape type.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserContour2DFitting
    {
        IEnumerable<ITwoLaserFitting2DResult> FitContours(ITwoLaserLibSlice aSlice,
            IEnumerable<EShapeType> aShapeTypesToBeFitted);
        IBSpline2D FitBSpline(ITwoLaserLibSlice aSlice, EShapeType aShapeType);
    }
}
