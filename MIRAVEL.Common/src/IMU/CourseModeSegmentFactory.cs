/*
 * Creates course segments behind ICourseModeSegmentFactory: Create wraps a list of WPF Point3D in
 * a CourseModeSegment, and Create3D wraps a list of IPoint3D in a CourseModeSegment3D. A null
 * point list becomes an empty list through the segment constructor.
 */
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.IMU
{
    public class CourseModeSegmentFactory : ICourseModeSegmentFactory
    {
        public ICourseModeSegment Create(EIMUMeasurementMode aMeasurementMode, IList<Point3D> aPoints)
        {
            return new CourseModeSegment(aMeasurementMode, aPoints);
        }

        public ICourseModeSegment3D Create3D(EIMUMeasurementMode aMeasurementMode, IList<IPoint3D> aPoints)
        {
            return new CourseModeSegment3D(aMeasurementMode, aPoints);
        }
    }
}
