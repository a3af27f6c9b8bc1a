/*
 * Vector arithmetic and simple 3D geometry on IVector3D and IPoint3D: lengths, normalization,
 * products, differences, matrix transforms, line-plane intersection and a tilt vector. The
 * services it uses (math proxy, vector factories, WPF conversion tools, rotation builder, angle
 * factory) are resolved from ContainerProvider on first use and cached in fields. Invalid operands
 * usually produce the null vector (Vector3DNull), NaN or null. Null references to required vectors
 * throw ArgumentNullException in several methods. Transform is the only public method that writes
 * into a caller's vector.
 */
using System;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector3D;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.MathStuff
{
    public class Vector3DArithmeticHelper: IVector3DArithmeticHelper
    {
        #region private Consts+RO-Members

        /// <summary>
        /// Each read builds a new unit vector, so Calculate12OClockVector can transform it in place
        /// without altering a shared value.
        /// </summary>
        private IVector3D VectorXDirection
        {
            get { return VectorFatory.Create(1, 0, 0).CloneVector3D(); }
        }

        private IVector3D VectorYDirection
        {
            get { return VectorFatory.Create(0, 1, 0).CloneVector3D(); }
        }

        private IVector3D VectorZDirection
        {
            get { return VectorFatory.Create(0, 0, 1).CloneVector3D(); }
        }

        #endregion

        #region private+protected members

        /// <summary>
        /// Each backing field stays null until its property is first read, then holds the
        /// container-resolved service.
        /// </summary>
        private IMath m_MathProxy;
        private IVector3DDoubleFactory m_VectorFatory;
        private IVector3DNullFactory m_VectorNullFatory;
        private IVector3DTools m_Vector3DTools;
        private ITransform3DBuilder m_TransformBuilder;
        private IAngleFactory m_AngleFactory;

        protected ITransform3DBuilder TransformBuilder
        {
            get { return m_TransformBuilder ?? (m_TransformBuilder = ContainerProvider.GetInstance<ITransform3DBuilder>()); }
        }

        private IAngleFactory AngleFactory
        {
            get { return m_AngleFactory ?? (m_AngleFactory = ContainerProvider.GetInstance<IAngleFactory>()); }
        }

        public double GetLength(IVector3D aVector)
        {
            // Square root of GetLengthSquared, taken through the IMath proxy; for example, (3,0,4)
            // gives 5.
            return MathProxy.Sqrt(GetLengthSquared(aVector));
        }

        public double GetLengthSquared(IVector3D aVector)
        {
            if (aVector == null) throw new ArgumentNullException("aVector");

            // A null vector has no length, so NaN is returned. Otherwise the result is the sum of
            // squared components: (1,2,2) gives 9.
            if (aVector.IsNull)
            {
                return double.NaN;
            }
                
            return MathProxy.Pow(aVector.X, 2) + MathProxy.Pow(aVector.Y, 2) + MathProxy.Pow(aVector.Z, 2);
        }

        public IVector3D GetNormalized(IVector3D aVector)
        {
            if (aVector == null) throw new ArgumentNullException("aVector");

            double length = GetLength(aVector);

            // A zero length would divide by zero, so the null vector is returned. Otherwise each
            // component is scaled by 1/length: (3,0,4) becomes (0.6,0,0.8).
            if (length == 0)
            {
                return VectorNullFatory.Create();
            }
            else
            {
                return Multiply(aVector, 1 / length);
            }

        }

        public IVector3D GetNormalized(IPoint3D aStartPoint, IPoint3D aEndPoint)
        {
            // Substract yields end minus start, so the result points from aStartPoint to
            // aEndPoint. An invalid point gives the null vector, which is returned without
            // normalizing.
            var result = Substract(aStartPoint, aEndPoint);

            if (result != null && !result.IsNull)
                result = GetNormalized(result);

            return  result;

        }

        public IVector3D GetNegated(IVector3D aVector)
        {
            return Multiply(aVector, -1);
        }

        public IVector3D Multiply(IVector3D aVector, double aFactor)
        {
            if (aVector == null) throw new ArgumentNullException("aVector");

            // Works on a clone, so (1,2,3) times 2 gives a new (2,4,6) and leaves the input alone.
            // Cloning a Vector3DNull returns Vector3DNull.Instance instead of a writable copy.
            var result = (aVector.Clone() as IVector3D);
            result.X = aFactor * result.X;
            result.Y = aFactor * result.Y;
            result.Z = aFactor * result.Z;
            return result;
        }

        public IVector3D CrossProduct(IVector3D aVector1, IVector3D aVector2)
        {
            if (aVector1 == null) throw new ArgumentNullException("aVector1");
            if (aVector2 == null) throw new ArgumentNullException("aVector2");

            // A cross product with a null vector is undefined, so the null vector is returned.
            if (aVector1.IsNull || aVector2.IsNull)
            {
                return VectorNullFatory.Create();
            }

            // Determinant form: (1,0,0) cross (0,1,0) gives (0,0,1).
            var x = aVector1.Y*aVector2.Z - aVector1.Z*aVector2.Y;
            var y = aVector1.Z*aVector2.X - aVector1.X*aVector2.Z;
            var z = aVector1.X*aVector2.Y - aVector1.Y*aVector2.X;
            return VectorFatory.Create(x, y, z);

        }

        /// <summary>
        /// https://www.varsitytutors.com/hotmath/hotmath_help/topics/dot-product-properties#.VY5bxk3D_IV
        /// </summary>
        public double DotProduct(IVector3D aVector1, IVector3D aVector2)
        {
            if (aVector1 == null) throw new ArgumentNullException("aVector1");
            if (aVector2 == null) throw new ArgumentNullException("aVector2");

            if (aVector1.IsNull || aVector2.IsNull)
            {
                return double.NaN;
            }

            return DotProduct_(aVector1, aVector2);
        }

        /// <summary>
        /// Takes IObject3DDouble, so it accepts points as well as vectors.
        /// GetLinePlaneIntersectionPoint uses this to dot the plane normal with points. It makes no
        /// null-vector check.
        /// </summary>
        private double DotProduct_(IObject3DDouble aObject1, IObject3DDouble aObject2)
        {
            if (aObject1 == null) throw new ArgumentNullException("aObject1");
            if (aObject2 == null) throw new ArgumentNullException("aObject2");

            return aObject1.X * aObject2.X + aObject1.Y * aObject2.Y + aObject1.Z * aObject2.Z;

        }

        public IVector3D Multiply(Matrix3D aMatrix, IVector3D aVector)
        {
            if (aVector == null) throw new ArgumentNullException("aVector");

            // Transforms a clone, so aVector is left untouched.
            var result = aVector.CloneVector3D();
            Transform(aMatrix, result);

            return result;
        }

        /// <summary>
        /// transforms the vector by using the given matrix.
        /// </summary>
        public void Transform(Matrix3D aMatrix, IVector3D aVector)
        {
            if (aVector == null) throw new ArgumentNullException("aVector");

            if (aVector.IsNull)
                return;

            //mapping to windows type because windows type as fast internal implementation
            Vector3D vector = this.Vector3DTools.ToVector3D(aVector);
            // The WPF Matrix3D.Transform overload for Vector3D applies only the linear part of the
            // matrix and ignores translation. The result is copied back into aVector, so the
            // caller's object changes. Null vectors have already returned unchanged.
            vector = aMatrix.Transform(vector);

            aVector.X = vector.X;
            aVector.Y = vector.Y;
            aVector.Z = vector.Z;

        }

        public IVector3D AddVectors(IVector3D aVector1, IVector3D aVector2)
        {
            // Component-wise sum into a new vector. No null or validity check is made on the
            // operands.
            return VectorFatory.Create(
                    aVector1.X + aVector2.X,
                    aVector1.Y + aVector2.Y,
                    aVector1.Z + aVector2.Z);
        }

        public IVector3D AddVectors2D(IVector3D aVector1, IVector3D aVector2)
        {
            return VectorFatory.Create(
                    aVector1.X + aVector2.X,
                    aVector1.Y + aVector2.Y,
                    0);
        }

        public double CalcAngleRadiantToXInXYPlaneCounterClockwise(IVector3D aDirection)
        {
            return -1 * CalcAngleRadiantToXInXYPlaneClockwise(aDirection);
        }

        public double CalcAngleRadiantToXInXYPlaneClockwise(IVector3D aDirection)
        {
            return MathGeometry.CalcAngleRadiantToXInXYPlane(aDirection);
        }

        private IMath MathProxy
        {
            get { return m_MathProxy ?? (m_MathProxy = ContainerProvider.GetInstance<IMath>()); }
        }

        private IVector3DNullFactory VectorNullFatory
        {
            get { return m_VectorNullFatory ?? (m_VectorNullFatory = ContainerProvider.GetInstance<IVector3DNullFactory>()); }
        }

        private IVector3DDoubleFactory VectorFatory
        {
            get { return m_VectorFatory ?? (m_VectorFatory = ContainerProvider.GetInstance<IVector3DDoubleFactory>()); }
        }

        private IVector3DTools Vector3DTools
        {
            get { return m_Vector3DTools ?? (m_Vector3DTools = ContainerProvider.GetInstance<IVector3DTools>()); }
        }

        #endregion

        #region override Members

        /// <summary>
        /// returns StartPoint - EndPoint
        /// </summary>
        public IVector3D Substract(IPoint3D aStartPoint, IPoint3D aEndPoint)
        {
            IVector3D result = null;

            // Both points must pass IsPointValid. Start (1,1,1) and end (4,5,1) give (3,4,0). Any
            // invalid point gives the null vector, not null.
            if (IsPointValid(aStartPoint) && IsPointValid(aEndPoint))
            {
                result = VectorFatory.Create(
                    aEndPoint.X - aStartPoint.X,
                    aEndPoint.Y - aStartPoint.Y,
                    aEndPoint.Z - aStartPoint.Z);
            }

            return result ?? VectorNullFatory.Create();

        }

        public IVector3D Substract2D(IPoint3D aStartPoint, IPoint3D aEndPoint)
        {
            IVector3D result = null;

            // Only X and Y are validated and subtracted, and Z of the result is always 0. A point
            // with a NaN Z is still accepted.
            if (IsPointValid2D(aStartPoint) && IsPointValid2D(aEndPoint))
            {
                result = VectorFatory.Create(
                    aEndPoint.X - aStartPoint.X,
                    aEndPoint.Y - aStartPoint.Y,
                    0);
            }

            return result ?? VectorNullFatory.Create();
        }

        public IVector3D Substract(IVector3D aVector1, IVector3D aVector2)
        {
            IVector3D result = null;

            // Unlike the point overloads, this computes aVector1 minus aVector2. A null,
            // null-vector or NaN operand gives the null vector.
            if (IsVectorValid(aVector1) && IsVectorValid(aVector2))
            {
                result = VectorFatory.Create(
                    aVector1.X - aVector2.X,
                    aVector1.Y - aVector2.Y,
                    aVector1.Z - aVector2.Z);
            }

            return result ?? VectorNullFatory.Create();
        }

        private bool IsPointValid(IPoint3D aPoint3D)
        {
            var result = false;

            if (IsPointValid2D(aPoint3D))
            {
                // Double.Equals treats NaN as equal to NaN, so this test detects NaN where the ==
                // operator would not.
                if (!aPoint3D.Z.Equals(double.NaN))
                {
                    result = true;
                }
            }

            return result;
        }

        private bool IsPointValid2D(IPoint3D aPoint3D)
        {
            var result = false;
            if (aPoint3D != null && !aPoint3D.IsNull)
            {
                if (!aPoint3D.X.Equals(double.NaN))
                {
                    if (!aPoint3D.Y.Equals(double.NaN))
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        public IPoint3D GetLinePlaneIntersectionPoint(IPoint3D aPlanePoint, IVector3D aPlaneNormal, IPoint3D aLinePoint, IVector3D aLineDirection)
        {
            // Solves for the line parameter d in n·P0 = n·(L0 + d·dir), which gives d = (n·P0 −
            // n·L0) / (n·dir).
            var dotProductResult1 = this.DotProduct_(aPlaneNormal, aPlanePoint);

            var denominator = Math.Abs(DotProduct_(aPlaneNormal, aLineDirection)); //http://en.wikipedia.org/wiki/Line%E2%80%93plane_intersection#Algebraic_form
            // An absolute n·dir below 1e-12 means the line is parallel to the plane, so null is
            // returned.
            if (denominator < 1e-12)
            {
                return null; //line and plane are parallel 
            }

            //line and plane are not parallel 
            //intersectionPoint = aLinePoint + d * aLineDirection;
            var d = (dotProductResult1 - DotProduct_(aPlaneNormal, aLinePoint))/DotProduct(aPlaneNormal, aLineDirection);

            // Example: plane through the origin with normal (0,0,1), line through (1,2,5) along
            // (0,0,1). Then d = (0 − 5)/1 = −5, and the point is (1,2,0).
            var changeVector = Multiply(aLineDirection, d); 
            var x = aLinePoint.X + changeVector.X;
            var y = aLinePoint.Y + changeVector.Y;
            var z = aLinePoint.Z + changeVector.Z;

            return new Algebra.Point3D.Common.Point3DDouble(x, y, z);

        }

        public IPoint3D GetPointProjectionOnPlane(IPoint3D aPlanePoint, IVector3D aPlaneNormal, IPoint3D aPoint)
        {
            // Using the normal as the line direction drops aPoint perpendicularly onto the plane.
            // The result is null only if the normal's squared length is below 1e-12.
            var clone = aPlaneNormal.CloneVector3D();
            return GetLinePlaneIntersectionPoint(aPlanePoint, aPlaneNormal, aPoint, clone);
        }

        public IVector3D Calculate12OClockVector(IVector3D aVector)
        {
            // Invalid input (null, null vector or any NaN component) returns
            // Vector3DNull.Instance.
            var result = Vector3DNull.Instance;
            if (IsVectorValid(aVector))
            {
                // Copying the vector and zeroing Z projects it onto the XY plane. The Z axis
                // crossed with this projection is a horizontal axis perpendicular to it, used as
                // the rotation axis.
                var vector = VectorFatory.Create( aVector);
                vector.Z = 0;

                var crossProduct = CrossProduct(VectorZDirection, vector);
                // The angle is built from the projection and the original vector, and its degree
                // value is negated before the rotation matrix is made.
                var winkel = AngleFactory.CreateFromAngleBetween(vector, aVector);
                winkel = AngleFactory.CreateDeg(winkel.DegValue*-1);
               var matric =  TransformBuilder.GetRotation(crossProduct, winkel);

               // A fresh Z unit vector is rotated in place by that matrix and returned.
               result = VectorZDirection;
               Transform(matric, result);
              

            }

            return result;
        }

        /// <summary>
        /// Validity rule for the vector overloads: a non-null reference, not a null vector, and no
        /// NaN component.
        /// </summary>
        private static bool IsVectorValid(IVector3D aVector)
        {

            return aVector != null && !aVector.IsNull &&
                   !double.IsNaN(aVector.X) && !double.IsNaN(aVector.Y) && !double.IsNaN(aVector.Z);
        }
        #endregion

    }
}
