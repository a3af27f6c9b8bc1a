using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.MathStuff.Angle;
using Point = System.Windows.Point;
using Vector = System.Windows.Vector;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Provides methods for creating and converting angle objects from various representations, including degrees, radians, clock positions, and 3D vectors.
    /// </summary>
    /// <remarks>
    /// The AngleFactory class enables the instantiation of angle objects from a variety of mathematical and geometric inputs.
    /// It supports creation from raw degree and radian values, clock time representations (with customizable offsets and sense of rotation),
    /// two-dimensional vectors, and 3D direction vectors.
    /// 
    /// Additionally, the class offers methods to compute angles based on intersections or vectors in 2D/3D space,
    /// and also allows clock value computations particularly useful for interpolating mean values between angle sets.
    /// A null angle instance is provided for representing empty angle objects without invoking errors during method calls.
    /// </remarks>
    public class AngleFactory : IAngleFactory
    {
        /// <summary>
        /// Collaborators are resolved lazily from the container on first use.
        /// </summary>
        private IClockValueComputation m_ClockValueComputaion;
        private IVector3DTools m_Vector3DTools;

        #region Implementation of IAngleFactory

        public IAngle CreateDeg(double aDegValue)
        {
            return new AngleDeg(aDegValue);
        }

        public IAngle CreateRad(double aRadValue)
        {
            return new AngleRad(aRadValue);
        }

        public IAngle CreateClock(double aHourValue)
        {
            return new AngleClock(aHourValue);
        }

        public IAngle CreateClock(double aHourValue, double aZeroAngleHour)
        {
            return new AngleClock(aHourValue, aZeroAngleHour);
        }

        public IAngle CreateClock(double aHourValue, double aZeroAngleHour, ESenseOfRotation aSenseOfRotation)
        {
            return new AngleClock(aHourValue, aZeroAngleHour, aSenseOfRotation);
        }

        /// <summary>
        /// The mean comes from IClockValueComputation, then is built with the default zero hour 3
        /// and clockwise sense.
        /// </summary>
        public IAngle CreateMeanClock(double aHourValueFrom, double aHourValueTo)
        {
            var clockValue = ClockValueComputaion.GetMeanClockValue(aHourValueFrom, aHourValueTo);
            return CreateClock(clockValue);
        }

        /// <summary>
        /// Returns the adequate angle object.
        /// </summary>
        /// <param name="aClockAngleValueDeg">If this.HasValue true</param>
        /// <param name="aHourValueFrom">If (aClockAngleValueDeg.HasValue == false) is true 
        /// and (aHourValueFrom.HasValue  && aHourValueTo.HasValue) is false
        /// and (aHourValueFrom.HasValue)  is true</param>
        /// <param name="aHourValueTo"> see aHourValueFrom if</param>
        /// <returns></returns>
        public IAngle GetClockAngleOrMeanClockValue(double? aClockAngleValueDeg, double? aHourValueFrom, double? aHourValueTo)
        {
            //Clock-AngleValue
            if (aClockAngleValueDeg.HasValue)
            {
                return CreateDeg(aClockAngleValueDeg.Value);
            }

            //Mean-Clock-Value
            if (aHourValueFrom.HasValue && aHourValueTo.HasValue)
            {
                return CreateMeanClock(aHourValueFrom.Value, aHourValueTo.Value);
            }

            //Fastest-Hour-Value
            if (aHourValueFrom.HasValue)
            {
                return CreateClock(aHourValueFrom.Value);
            }

            //Slowest-Hour-Value
            if (aHourValueTo.HasValue)
            {
                return CreateClock(aHourValueTo.Value);
            }

            return null;
        }

        /// <summary>
        /// Builds a clock angle, reflects it through the 12 o'clock/6 o'clock line, and converts it
        /// back to a clock hour.
        /// </summary>
        public IAngle CreateInvertedClock(double aHourValue)
        {
            // get Angle between 0° and 360°
            var currentAngle = CreateClock(aHourValue);
            var currentAngleRad = currentAngle.RadValue;

            // Invert: Clock orientation change, e.g. from 15 o'clock to -45° deviating from 12 o'clock reference
            var invertedAngleRad = InvertClockAngleRad(currentAngleRad);
            
            // create a new angle and get the hour value
            var invertedAngle = CreateRad(invertedAngleRad);
            return CreateClock(invertedAngle.ClockValueDouble);
        }

        public IAngle CreateByAtan2(IPoint2D aPoint)
        {
            // Atan2 gives (-π, π], measured from +X.
            return CreateRad(Math.Atan2(aPoint.Y, aPoint.X));
        }

        public IAngle CreateByVectors(Vector v1, Vector v2)
        {
            // Signed degrees in (-180, 180], measured from v1 to v2.
            return CreateDeg(Vector.AngleBetween(v1, v2));
        }

        public IAngle CreateByTriangle(Point aIntersection, Point p1, Point p2)
        {
            return CreateByVectors(p1 - aIntersection, p2 - aIntersection);
        }

        public IAngle CreateFromAngleBetween(IVector3D aVectorA, IVector3D aVectorB)
        {
            
            var vectorA = new System.Windows.Media.Media3D.Vector3D(aVectorA.X, aVectorA.Y, aVectorA.Z);
            var vectorB = new System.Windows.Media.Media3D.Vector3D(aVectorB.X, aVectorB.Y, aVectorB.Z);
            // 3D AngleBetween has no sign: 0..180 degrees.
            double angle = System.Windows.Media.Media3D.Vector3D.AngleBetween(vectorA, vectorB);

                return CreateDeg(angle);
        }

        public IAngle CreateBy3DVectors(System.Windows.Media.Media3D.Vector3D aV1, System.Windows.Media.Media3D.Vector3D aV2)
        {
            return CreateDeg(System.Windows.Media.Media3D.Vector3D.AngleBetween(aV1, aV2));
        }

        public IAngle CreateBy3DVectors(IVector3D aV1, IVector3D aV2)
        {
            var v1 = Vector3DTools.ToVector3D(aV1);
            var v2 = Vector3DTools.ToVector3D(aV2);
            return CreateBy3DVectors(v1, v2);
        }

        public IAngle CreateNull()
        {
            // Returns a shared instance, so every caller receives the same object.
            return NullObject<IAngle, AngleNull>.Instance;
        }
        #endregion
        /// <summary>
        /// Reflects about π: below π it returns π - angle, otherwise -(angle - π), e.g. π/2 gives
        /// π/2 and 3π/2 gives -π/2.
        /// </summary>
        private double InvertClockAngleRad(double aClockAngle)
        {
            // Keep angle between 0 and 2*PI
            while (aClockAngle < 0)
            {
                aClockAngle += 2 * Math.PI;
            }
            while (aClockAngle > 2 * Math.PI)
            {
                aClockAngle -= 2 * Math.PI;
            }
            // If angle < PI, then InvertedClockAngle = PI - angle; else angle = angle - PI
            if (aClockAngle < Math.PI)
            {
                return Math.Abs(aClockAngle - Math.PI);
            }
            else
            {
                return -Math.Abs(aClockAngle - Math.PI);
            }

        }


        #region Properties

        private IClockValueComputation ClockValueComputaion
        {
            get
            {
                if (m_ClockValueComputaion == null)
                {
                    m_ClockValueComputaion = ContainerProvider.GetInstance<IClockValueComputation>();
                }
                return m_ClockValueComputaion;
            }
        }

        private IVector3DTools Vector3DTools => m_Vector3DTools ?? (m_Vector3DTools = ContainerProvider.GetInstance<IVector3DTools>()); 

        #endregion
    }
}
