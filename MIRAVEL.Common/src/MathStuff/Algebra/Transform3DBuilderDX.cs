/*
 * Builds WPF Matrix3D transforms for translation, rotation, uniform scaling and roll-pitch-yaw,
 * and composes them through ConcatTransforms, which appends matrices so that the first argument
 * acts first on a point. The composite methods (rotation about a center, sync, rotation plus
 * translation) reduce to the axis-angle rotation and the vector translation. The angle factory and
 * vector tools are fetched lazily from the container on first use and cached in fields. Rotations
 * built from 2D data turn about the static Z unit vector.
 */
namespace MIRAVEL.Common.MathStuff.Algebra
{
    using Interface.MathStuff;
    using Interface.MathStuff.Algebra;

    using System.Windows.Media.Media3D;
    using System.Windows;
    using Interface.Container;

    public class Transform3DBuilderDX : ITransform3DBuilder
    {
        /// <summary>
        /// Unit Z axis, shared by every rotation built from 2D points or directions.
        /// </summary>
        private static readonly Vector3D m_ZDirection = new Vector3D( 0, 0, 1 );
        private IAngleFactory m_AngleFactory;
        private IVector3DTools m_Vector3DTools;

        public Matrix3D GetTranslation( Vector3D aMotion )
        {
            var tt3d = new TranslateTransform3D( aMotion );
            return tt3d.Value;
        }

        public Matrix3D GetRotation( Quaternion aQuat )
        {
            var rt3D = new RotateTransform3D( new QuaternionRotation3D( aQuat ) );
            return rt3D.Value;
        }

        public Matrix3D GetRotation( Vector3D aRotationAxis, IAngle aRotationAngle )
        {
            // Both tests hold only for a zero-length axis, which has no direction, so the identity
            // matrix is returned instead of normalizing it.
            if ((aRotationAxis.Length >= 0) && (aRotationAxis.Length <= 0))
                return new Matrix3D(
                    1, 0, 0, 0,
                    0, 1, 0, 0,
                    0, 0, 1, 0,
                    0, 0, 0, 1 );
            // Normalize acts on the local copy of the struct, so the caller's vector keeps its
            // length.
            aRotationAxis.Normalize();
            var x = aRotationAxis.X;
            var y = aRotationAxis.Y;
            var z = aRotationAxis.Z;
            var a = aRotationAngle.RadValue;
            var s = System.Math.Sin( a );
            var c = System.Math.Cos( a );
            var t = 1d - c;

            // Axis-angle (Rodrigues) matrix written row by row for WPF's row-vector convention, so
            // it is the transpose of the column-vector form; e.g. axis (0,0,1) at 90° gives rows
            // (0,1,0), (-1,0,0), (0,0,1), turning point (1,0,0) into (0,1,0).
            return new Matrix3D(
                x*x*t + c, y*x*t + z*s, z*x*t - y*s, 0,
                x*y*t - z*s, y*y*t + c, z*y*t + x*s, 0,
                x*z*t + y*s, y*z*t - x*s, z*z*t + c, 0,
                0, 0, 0, 1 );
        }

        public Matrix3D GetRotation( IVector3D aRotationAxis, IAngle aRotationAngle )
        {

            Vector3D rotationAxis = Vector3DTools.ToVector3D(aRotationAxis);
            return GetRotation( rotationAxis, aRotationAngle );
        }

        public Matrix3D GetRotation( System.Windows.Media.Media3D.Point3D aRotationCenter, Vector3D aRotationAxis, IAngle aRotationAngle )
        {
            // Moves the center to the origin, rotates there and moves back; e.g. center (1,1,0), Z
            // axis, 90°: point (2,1,0) goes to (1,0,0), then (0,1,0), then (1,2,0).
            var mToO = GetTranslation( new System.Windows.Media.Media3D.Point3D( 0, 0, 0 ) - aRotationCenter );
            var mRot = GetRotation( aRotationAxis, aRotationAngle );
            var mToCenter = GetTranslation( aRotationCenter - new System.Windows.Media.Media3D.Point3D( 0, 0, 0 ) );
            return ConcatTransforms( mToO, mRot, mToCenter );
        }

        /// <summary>
        /// erstellt Matrix die die Rotation der Strecke aRotationCenter-aPointFrom in die Strecke aRotationCenter-aPointTo abbildet.
        /// </summary>
        /// <param name="aRotationCenter">Rotationszentrum</param>
        /// <param name="aPointFrom"  >Start der Quell-Strecke</param>
        /// <param name="aPointTo"    >Ende der Quell-Strecke</param>
        /// <returns>die Transformationsmatrix für die Rotation entlang der kürzesten Strecke</returns>
        public Matrix3D GetRotation( Point aRotationCenter, Point aPointFrom, Point aPointTo )
        {
            // The angle between the two center-relative vectors becomes a rotation about Z through
            // the center lifted to z = 0.
            var winkel = AngleFactory.CreateByVectors( aPointFrom - aRotationCenter, aPointTo - aRotationCenter );
            return GetRotation( new System.Windows.Media.Media3D.Point3D( aRotationCenter.X, aRotationCenter.Y, 0 ), m_ZDirection, winkel );
        }

        public Matrix3D GetSyncTransform( System.Windows.Media.Media3D.Point3D aCurrentPosition, System.Windows.Media.Media3D.Point3D aWantedPosition, System.Windows.Media.Media3D.Point3D aRotationCenter, Vector aCurrentDirection, Vector aWantedDirection )
        {
            // Rotates about the center by the angle between the two directions, then translates
            // the rotated current position onto the wanted position, so that point lands exactly
            // on aWantedPosition.
            var winkel = AngleFactory.CreateByVectors( aCurrentDirection, aWantedDirection );
            var mRot = GetRotation( aRotationCenter, m_ZDirection, winkel );
            var rotPoint = mRot.Transform( aCurrentPosition );
            var mTranslate = GetTranslation( rotPoint, aWantedPosition );
            return ConcatTransforms( mRot, mTranslate );
        }

        public Matrix3D GetTranslation( System.Windows.Media.Media3D.Point3D aCurrentPosition, System.Windows.Media.Media3D.Point3D aWantedPosition )
        {
            return GetTranslation( aWantedPosition - aCurrentPosition );
        }

        public Matrix3D GetRotationTanslation( Quaternion aQuat, Vector3D aMotion )
        {
            return ConcatTransforms( GetRotation( aQuat ), GetTranslation( aMotion ) );
        }

        public Matrix3D GetScaleTransform( double aScale, Interface.MathStuff.IPoint3D aScaleCenter )
        {
            // Uniform scale by aScale in X, Y and Z about the given center, which stays fixed.
            if (aScaleCenter == null)
            {
                throw new System.ArgumentNullException( "aScaleCenter" );
            }
            var sclate=new ScaleTransform3D( aScale, aScale, aScale, aScaleCenter.X, aScaleCenter.Y, aScaleCenter.Z );
            return sclate.Value;
        }

        public Matrix3D ConcatTransforms( Matrix3D aFirst, params Matrix3D[] aSecond )
        {
            // Each Append multiplies on the right, so matrices act in argument order; aFirst is a
            // struct copy, so the caller's matrix is unchanged, and an empty list returns aFirst
            // as is.
            foreach (var item in aSecond)
            {
                aFirst.Append( item );
            }
            return aFirst;
        }

        private IAngleFactory AngleFactory
        {
            get
            {
                if (m_AngleFactory == null)
                {
                    m_AngleFactory = ContainerProvider.GetInstance<IAngleFactory>();
                }
                return m_AngleFactory;
            }
        }

        private IVector3DTools Vector3DTools
        {
            get
            {
                if (m_Vector3DTools == null)
                {
                    m_Vector3DTools = ContainerProvider.GetInstance<IVector3DTools>();
                }
                return m_Vector3DTools;
            }
        }

        /// <summary>
        /// Rpy := Euler angles.
        /// <para> 
        /// This method makes the Engineering Geodesy ordering of these operations. This means rotation the tuple about its own
        /// z axis(r) which lies normal on the x,y - plane, then about its own y-axis (p) and finally rotate about its own x-axis(y).
        ///
        /// For reference see: http://mathworld.wolfram.com/EulerAngles.html
        /// </para>
        /// </summary>
        public Matrix3D GetRPYMatrix(IAngle aRoll, IAngle aPitch, IAngle aYaw)
        {
            // ca and cb hold the sine and cosine of roll, sa and sb those of pitch, sg and cg
            // those of yaw.
            var ca = System.Math.Sin(aRoll.RadValue);
            var cb = System.Math.Cos(aRoll.RadValue);
            var sa = System.Math.Sin(aPitch.RadValue);
            var sb = System.Math.Cos(aPitch.RadValue);
            var sg = System.Math.Sin(aYaw.RadValue);
            var cg = System.Math.Cos(aYaw.RadValue);

            return new Matrix3D
            (
                cg * cb + sg * sa * ca, -ca * sb, cg * sa * ca - sg * cb, 0,
                ca * cg - sg * sa * cb, cb * sb, -sg * ca - cg * sa * cb, 0,
                sg * sb, sa, cg * sb, 0,
                0d, 0d, 0d, 1
            );
        }

    }
}
