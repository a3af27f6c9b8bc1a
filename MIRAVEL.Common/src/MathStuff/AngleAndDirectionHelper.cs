using System;
using System.Windows;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Provides methods for converting between 2D direction vectors, angles, and 3D vector representations.
    /// </summary>
    /// <remarks>
    /// The AngleAndDirectionHelper class enables conversion between 2D direction vectors with angles and their equivalent 3D vector representation.
    /// It also supports converting a 3D direction vector, as defined in relation to a line direction vector in 2D, back into its corresponding 2D direction vector and angle.
    /// These conversions are useful for geometric operations and mathematical computations involving angular data.
    /// </remarks>
    public class AngleAndDirectionHelper : IAngleAndDirectionHelper
    {
        private const double TWO_PI = 2 * Math.PI;
        private ITransform3DBuilder m_TransformBuilder;
        private IAngleFactory m_AngleFactory;
        /// <summary>
        /// Z up; used both as the rotation reference and to detect vertical directions.
        /// </summary>
        private readonly Vector3D m_ZDirection = new Vector3D(0, 0, 1);
        #region Properties

        private ITransform3DBuilder TransformBuilder => m_TransformBuilder ?? (m_TransformBuilder = ContainerProvider.GetInstance<ITransform3DBuilder>());
        private IAngleFactory AngleFactory => m_AngleFactory ?? (m_AngleFactory = ContainerProvider.GetInstance<IAngleFactory>());
        #endregion

        #region Implements IAngleAndDirectionHelper

        public Vector3D ToDirection3D(Vector aDirection, IAngle aAngle)
        {
            // The direction is placed in the XY plane, and the tilt axis is perpendicular to it
            // within that plane, so the rotation lifts it out of the plane by aAngle.
            var aDirection3D = new Vector3D(aDirection.X, aDirection.Y, 0);
            // A zero-length aDirection gives a zero axis here.
            Vector3D aRotationAxis = Vector3D.CrossProduct(aDirection3D, m_ZDirection);
            Matrix3D rotationMatrix = TransformBuilder.GetRotation(aRotationAxis, aAngle);
            return rotationMatrix.Transform(aDirection3D);

        }

        public Vector3D ToDirection3D(Tuple<Vector, IAngle> aDirectionAngleTuple)
        {
            return ToDirection3D(aDirectionAngleTuple.Item1, aDirectionAngleTuple.Item2);
        }

        public Tuple<Vector, IAngle> ToDirectionAndAngle(Vector3D aDirection3D)
        {
            // Project to XY-Plane
            var projectedDirection = new Vector3D(aDirection3D.X, aDirection3D.Y, 0);

            // Calc angle
            double unsignedAngle;
            // A direction with no horizontal part has no angle to the plane, so ±90° is used
            // directly.
            if (projectedDirection.Length < 1e-12)
            {
                // If projection is zero, direction is parallel to Z
                unsignedAngle = (aDirection3D.Z >=0)? 90:-90;
            }
            else
            {
                // Calc angle between direction3D and direction projected 2D 
                unsignedAngle = Vector3D.AngleBetween(aDirection3D, projectedDirection);
                
                // Sign inversion 
                if (aDirection3D.Z < 0)
                {
                    unsignedAngle *= -1;
                }
            }

            // create angle
            IAngle angle = AngleFactory.CreateDeg(unsignedAngle);

            // apply an axes transformation, so that Y-axe in 3D corresponds to the 2D Angle = 90
            Vector3D rotationAxis = Vector3D.CrossProduct(m_ZDirection, projectedDirection);
            Matrix3D rotation;
            // A vertical direction gives a near-zero axis that cannot define a rotation, so
            // identity is used and the returned 2D vector is near zero.
            if (rotationAxis.LengthSquared < 1e-8)
            {
                rotation = Matrix3D.Identity;
            }
            else
            {
                // rotate the angle
                rotation = TransformBuilder.GetRotation(rotationAxis, angle);
            }

            // transform the direction
            var transformedDirection = rotation.Transform(aDirection3D);

            // create tuple
            var resultDirectionAndAngle =
                new Tuple<Vector, IAngle>(new Vector(transformedDirection.X, transformedDirection.Y), angle);
            return resultDirectionAndAngle;
        }

        /// <summary>
        /// Reduces only magnitudes above 2π, so the result lies in [-2π, 2π]; the sign is kept,
        /// e.g. 7π becomes π and -5π becomes -π.
        /// </summary>
        public IAngle KeepAngleBetweenMinusTwoPiAndTwoPi(IAngle aAngle)
        {
            if (aAngle == null)
            {
                return null;
            }

            double angle = aAngle.RadValue;
            if (angle < 0)
            {
                while (angle < -TWO_PI)
                {
                    angle = angle + TWO_PI;
                }
            }
            else
            {
                while (angle > TWO_PI)
                {
                    angle = angle - TWO_PI;
                }
            }

            return AngleFactory.CreateRad(angle);
        }

        #endregion
    }
}
