/*
 * Holds one course segment: a measurement mode together with its ordered list of points. It comes
 * in two forms that differ only in point type: WPF Point3D structs for CourseModeSegment and
 * IPoint3D objects for CourseModeSegment3D. Both forms inherit all their state and logic from
 * CourseModeSegmentBase.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.IMU;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.IMU
{
    public class CourseModeSegment : CourseModeSegmentBase<Point3D>, ICourseModeSegment
    {
        public CourseModeSegment(EIMUMeasurementMode aMeasurementMode, IList<Point3D> aPoints) : base(aMeasurementMode, aPoints)
        {
        }
    }

    public class CourseModeSegment3D : CourseModeSegmentBase<IPoint3D>, ICourseModeSegment3D
    {
        public CourseModeSegment3D(EIMUMeasurementMode aMeasurementMode, IList<IPoint3D> aPoints) : base(aMeasurementMode, aPoints)
        {
        }
    }

    public abstract class CourseModeSegmentBase<T> : ICourseModeSegmentBase<T>
    {
        public EIMUMeasurementMode MeasurementMode { get; }
        public IList<T> Points { get; }

        public int PointsCount
        {
            get
            {
                if (Points == null)
                {
                    return 0;
                }
                return Points.Count;
            }
        }

        protected CourseModeSegmentBase(EIMUMeasurementMode aMeasurementMode, IList<T> aPoints)
        {
            MeasurementMode = aMeasurementMode;
            // A null list is replaced by a new empty list, so Points is never null after
            // construction. A non-null list is stored by reference, so the caller's later edits to
            // it show through the segment.
            Points = aPoints ?? new List<T>();
        }
    }
}
