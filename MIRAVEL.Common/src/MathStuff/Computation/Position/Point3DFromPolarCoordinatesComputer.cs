/*
 * Turns a length and an angle into a 3D point: a zero-angle direction is scaled by the length,
 * rotated about an axis by the angle, then offset by a start point. Every overload ends in the
 * five-argument CreatePointFromPolarCoordinates, which does the work with the injected vector
 * helper and transform builder. The XY-plane overloads fix the zero-angle direction to +X and the
 * rotation axis to +Z. The overloads without a start point use the origin.
 */
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.MathStuff.Computation.Position;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;
using Unity;

namespace MIRAVEL.Common.MathStuff.Computation.Position
{
    public class Point3DFromPolarCoordinatesComputer : IPoint3DFromPolarCoordinatesComputer
    {
        #region [Member Variables]
        private readonly IVector3DArithmeticHelper m_vectorArithmeticHelper;
        private readonly ITransform3DBuilder m_transformBuilder;
        #endregion

        #region [Constructors]
        public Point3DFromPolarCoordinatesComputer([Dependency] IVector3DArithmeticHelper aVectorArithmeticHelper, [Dependency] ITransform3DBuilder aTransformBuilder)
        {
            m_vectorArithmeticHelper = aVectorArithmeticHelper;
            m_transformBuilder = aTransformBuilder;
        }
        #endregion

        #region [Interface IPoint3DFromPolarCoordinatesComputer]
        public IPoint3D CreatePointFromPolarCoordinatesInXYPlane(double aLength, IAngle aAngle)
        {
            // The origin as start point makes the result a pure offset from (0,0,0).
            var startPoint = new Point3DDouble(0, 0, 0);
            return CreatePointFromPolarCoordinatesInXYPlane(startPoint, aLength, aAngle);
        }

        public IPoint3D CreatePointFromPolarCoordinatesInXYPlane(IPoint3D aStartPoint, double aLength, IAngle aAngle)
        {
            // With +X as the zero direction and +Z as the axis, an angle of zero gives start +
            // (aLength, 0, 0).
            var zerAngleDirection = new Vector3DDouble(1, 0, 0);
            var rotationAxis = new Vector3DDouble(0, 0, 1);
            return CreatePointFromPolarCoordinates(aStartPoint, aLength, aAngle, zerAngleDirection, rotationAxis);
        }

        public IPoint3D CreatePointFromPolarCoordinates(IPoint3D aStartPoint, double aLength, IAngle aAngle, IVector3D aZeroAngleDirection, IVector3D aRotationAxis)
        {
            // The length scales the direction, so with a unit direction the point lies aLength
            // away from the start. A negative length points the opposite way.
            var v = m_vectorArithmeticHelper.Multiply(aZeroAngleDirection, aLength);
            // The rotation is built from the axis and the angle passed in, so the caller's axis
            // sets the plane and sense of rotation.
            var transformRotation = m_transformBuilder.GetRotation(aRotationAxis, aAngle);
            m_vectorArithmeticHelper.Transform(transformRotation, v);
            // Adding the start point as a vector turns the rotated offset into an absolute
            // position.
            v = m_vectorArithmeticHelper.AddVectors(v, new Vector3DDouble(aStartPoint));
            return new Point3DDouble(v);
        }


        public IPoint3D CreatePointFromPolarCoordinates(double aLength, IAngle aAngle, IVector3D aZeroAngleDirection, IVector3D aRotationAxis)
        {
            var startPoint = new Point3DDouble(0, 0, 0);
            return CreatePointFromPolarCoordinates(startPoint, aLength, aAngle, aZeroAngleDirection, aRotationAxis);
        }

        #endregion

    }
}
