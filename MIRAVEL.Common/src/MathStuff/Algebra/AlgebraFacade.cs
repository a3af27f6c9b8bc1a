/*
 * Gives one object through which callers reach point arithmetic, vector arithmetic, conversion to
 * WPF types and polyline length sums, with every public member forwarding to a helper. Each helper
 * is resolved from ContainerProvider on its first use and then cached in a private field, so a
 * facade holds no math of its own. The length adder differs from the rest: it is not resolved
 * directly but produced by an ILengthAdderBuilder obtained from the container. The container must
 * be configured before any member is called, because the first call of each kind triggers a
 * lookup.
 */
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector3D;
using MIRAVEL.Common.Interface.MathStuff.Computation;
using Point3D = System.Windows.Media.Media3D.Point3D;
using Vector3D = System.Windows.Media.Media3D.Vector3D;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    /// <summary>
    /// Implements the facade interface plus five helper interfaces, so one instance can be handed
    /// to any code that expects one of those helpers; every public member delegates and holds no
    /// state beyond the cached helpers.
    /// </summary>
    public class AlgebraFacade : IAlgebraFacade, IPoint3DArithmeticHelper, IVector3DArithmeticHelper, IIPoint3DToPoint3D, IIVector3DToVector3D, ILengthAdder
    {
        /// <summary>
        /// Cached point helper, null until the Point3DArithmeticHelper property first runs; it also
        /// serves Transform(IPoint3D, Matrix3D) and both IsPointBetweenPoints methods, though those
        /// sit in other regions.
        /// </summary>
        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        private IVector3DArithmeticHelper m_Vector3DArithmeticHelper;
        private IPoint3DTools m_Point3DTools;
        private IVector3DTools m_Vector3DTools;
        /// <summary>
        /// Holds the product of ILengthAdderBuilder.Create rather than a container-resolved
        /// instance; filled by the LengthAdder property.
        /// </summary>
        private ILengthAdder m_LengthAdder;

        #region IPoint3DArithmeticHelper

        /// <summary>
        /// 2D variant of the perpendicular foot on the line through aPointOnLine along
        /// aDirectionVec; which coordinates count as 2D is decided by the point helper.
        /// </summary>
        public IPoint3D CalculatePerpendicularPoint2D(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetPerpedicularPoint)
        {
            return Point3DArithmeticHelper.CalculatePerpendicularPoint2D(aDirectionVec, aPointOnLine, aPointToGetPerpedicularPoint);
        }

        public IPoint3D CalculatePerpendicularPoint(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetPerpedicularPoint)
        {
            return Point3DArithmeticHelper.CalculatePerpendicularPoint(aDirectionVec, aPointOnLine, aPointToGetPerpedicularPoint);
        }

        public double CalculatePointDistance2DToLine(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetDistance)
        {
            return Point3DArithmeticHelper.CalculatePointDistance2DToLine(aDirectionVec, aPointOnLine, aPointToGetDistance);
        }

        /// <summary>
        /// Overload taking the line as a single ISpaceVector3D instead of a direction plus a point;
        /// the argument goes to the helper unchanged.
        /// </summary>
        public double CalculatePointDistance2DToLine(ISpaceVector3D aSpaceVector, IPoint3D aPointToGetDistance)
        {
            return Point3DArithmeticHelper.CalculatePointDistance2DToLine(aSpaceVector, aPointToGetDistance);
        }

        public double CalculatePointDistanceToLine(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetDistance)
        {
            return Point3DArithmeticHelper.CalculatePointDistanceToLine(aDirectionVec, aPointOnLine, aPointToGetDistance);
        }

        public double Distance(IPoint3D aPoint1, IPoint3D aPoint2)
        {
            return Point3DArithmeticHelper.Distance(aPoint1, aPoint2);
        }

        public double Distance2D(IPoint3D aPoint1, IPoint3D aPoint2)
        {
            return Point3DArithmeticHelper.Distance2D(aPoint1, aPoint2);
        }

        /// <summary>
        /// Squared distance from the helper; since squaring keeps the order of non-negative values,
        /// it can replace Distance when only comparing, e.g. 9 &lt; 16 exactly when 3 &lt; 4.
        /// </summary>
        public double QuadraticDistance(IPoint3D aPoint1, IPoint3D aPoint2)
        {
            return Point3DArithmeticHelper.QuadraticDistance(aPoint1, aPoint2);
        }

        public double QuadraticDistance2D(IPoint3D aPoint1, IPoint3D aPoint2)
        {
            return Point3DArithmeticHelper.QuadraticDistance2D(aPoint1, aPoint2);
        }

        public IVector3D GetDirection(IPoint3D aPointFrom, IPoint3D aPointTo)
        {
            return Point3DArithmeticHelper.GetDirection(aPointFrom, aPointTo);
        }

        /// <summary>
        /// Second overload takes a sequence of vectors instead of one; both return the point the
        /// helper builds.
        /// </summary>
        public IPoint3D AddVectorComponents(IPoint3D aPoint, IVector3D aVector)
        {
            return Point3DArithmeticHelper.AddVectorComponents(aPoint, aVector);
        }

        public IPoint3D AddVectorComponents(IPoint3D aPoint, System.Collections.Generic.IEnumerable<IVector3D> aVectors)
        {
            return Point3DArithmeticHelper.AddVectorComponents(aPoint, aVectors);
        }

        #endregion IPoint3DArithmeticHelper

        #region IVector3DArithmeticHelper

        public IVector3D AddVectors(IVector3D aVector1, IVector3D aVector2)
        {
            return Vector3DArithmeticHelper.AddVectors(aVector1, aVector2);
        }

        public IVector3D AddVectors2D(IVector3D aVector1, IVector3D aVector2)
        {
            return Vector3DArithmeticHelper.AddVectors2D(aVector1, aVector2);
        }

        public double CalcAngleRadiantToXInXYPlaneClockwise(IVector3D aDirection)
        {
            return Vector3DArithmeticHelper.CalcAngleRadiantToXInXYPlaneClockwise(aDirection);
        }

        public double CalcAngleRadiantToXInXYPlaneCounterClockwise(IVector3D aDirection)
        {
            return Vector3DArithmeticHelper.CalcAngleRadiantToXInXYPlaneCounterClockwise(aDirection);
        }

        /// <summary>
        /// Placed in the vector region but forwards to the point helper; it returns nothing, so any
        /// result shows only through the passed point.
        /// </summary>
        public void Transform(IPoint3D aPoint, Matrix3D aMatrix)
        {
            Point3DArithmeticHelper.Transform(aPoint, aMatrix);
        }

        public double GetLength(IVector3D aVector)
        {
            return Vector3DArithmeticHelper.GetLength(aVector);
        }

        public double GetLengthSquared(IVector3D aVector)
        {
            return Vector3DArithmeticHelper.GetLengthSquared(aVector);
        }

        public IVector3D GetNormalized(IVector3D aVector)
        {
            return Vector3DArithmeticHelper.GetNormalized(aVector);
        }

        public IVector3D GetNormalized(IPoint3D aStartPoint, IPoint3D aEndPoint)
        {
            return Vector3DArithmeticHelper.GetNormalized(aStartPoint, aEndPoint);
        }

        public IVector3D Multiply(IVector3D aVector, double aFactor)
        {
            return Vector3DArithmeticHelper.Multiply(aVector, aFactor);
        }

        public IVector3D Multiply(Matrix3D aMatrix, IVector3D aVector)
        {
            return Vector3DArithmeticHelper.Multiply(aMatrix, aVector);
        }

        public IVector3D GetNegated(IVector3D aVector)
        {
            return Vector3DArithmeticHelper.GetNegated(aVector);
        }

        public IVector3D CrossProduct(IVector3D aVector1, IVector3D aVector2)
        {
            return Vector3DArithmeticHelper.CrossProduct(aVector1, aVector2);
        }

        public double DotProduct(IVector3D aVector1, IVector3D aVector2)
        {
            return Vector3DArithmeticHelper.DotProduct(aVector1, aVector2);
        }

        public IVector3D Substract(IPoint3D aStartPoint, IPoint3D aEndPoint)
        {
            return Vector3DArithmeticHelper.Substract(aStartPoint, aEndPoint);
        }

        public IVector3D Substract2D(IPoint3D aStartPoint, IPoint3D aEndPoint)
        {
            return Vector3DArithmeticHelper.Substract2D(aStartPoint, aEndPoint);
        }

        /// <summary>
        /// Returns nothing, so any effect of the transform is on aVector as handled by the vector
        /// helper.
        /// </summary>
        public void Transform(Matrix3D aMatrix, IVector3D aVector)
        {
            Vector3DArithmeticHelper.Transform(aMatrix, aVector);
        }

        #endregion IVector3DArithmeticHelper

        #region IIPoint3DToPoint3D

        /// <summary>
        /// Converts to the WPF Point3D struct through the point tools, which are resolved on the
        /// first conversion.
        /// </summary>
        public System.Windows.Media.Media3D.Point3D ToPoint3D(IPoint3D aPoint)
        {
            return Point3DTools.ToPoint3D(aPoint);
        }

        #endregion IIPoint3DToPoint3D

        #region IIVector3DToVector3D

        /// <summary>
        /// Converts to the WPF Vector3D struct through the vector tools, resolved on first use like
        /// the other helpers.
        /// </summary>
        public Vector3D ToVector3D(IVector3D aVector)
        {
            return Vector3DTools.ToVector3D(aVector);
        }

        #endregion IIVector3DToVector3D

        #region ILengthAdder

        /// <summary>
        /// The three GetLength overloads for WPF points, IPoint3D and IPoint2D all go to the same
        /// built adder; which overload runs depends on the static element type of the sequence
        /// passed.
        /// </summary>
        public double GetLength(System.Collections.Generic.IEnumerable<System.Windows.Media.Media3D.Point3D> aPositions)
        {
            return LengthAdder.GetLength(aPositions);
        }

        public double GetLength(System.Collections.Generic.IEnumerable<IPoint3D> aPositions)
        {
            return LengthAdder.GetLength(aPositions);
        }

        public double GetLength(System.Collections.Generic.IEnumerable<IPoint2D> aPositions)
        {
            return LengthAdder.GetLength(aPositions);
        }

        /// <summary>
        /// Forwards to the adder's parallel variant for 2D point sequences.
        /// </summary>
        public double GetLengthParallel(System.Collections.Generic.IEnumerable<IPoint2D> aPositions)
        {
                return LengthAdder.GetLengthParallel(aPositions);
        }

        /// <summary>
        /// Sits in the length-adder region but delegates to the point helper; aDirection defaults
        /// to null and is passed through as given.
        /// </summary>
        public bool IsPointBetweenPoints2D(IPoint3D aPoint, IPoint3D aStartPoint, IPoint3D aEndPoint, IVector3D aDirection = null)
        {
            return Point3DArithmeticHelper.IsPointBetweenPoints2D(aPoint, aStartPoint, aEndPoint, aDirection);
        }

        #endregion ILengthAdder

        private IPoint3DArithmeticHelper Point3DArithmeticHelper
        {
            // The first read resolves from the container and stores the result, later reads return
            // the stored instance; the other helper properties follow the same pattern.
            get { return m_Point3DArithmeticHelper ?? (m_Point3DArithmeticHelper = ContainerProvider.GetInstance<IPoint3DArithmeticHelper>()); }
        }

        private IVector3DArithmeticHelper Vector3DArithmeticHelper
        {
            get { return m_Vector3DArithmeticHelper ?? (m_Vector3DArithmeticHelper = ContainerProvider.GetInstance<IVector3DArithmeticHelper>()); }
        }

        private IPoint3DTools Point3DTools
        {
            get { return m_Point3DTools ?? (m_Point3DTools = ContainerProvider.GetInstance<IPoint3DTools>()); }
        }

        private IVector3DTools Vector3DTools
        {
            get { return m_Vector3DTools ?? (m_Vector3DTools = ContainerProvider.GetInstance<IVector3DTools>()); }
        }

        private ILengthAdder LengthAdder
        {
            get
            {
                // The builder is looked up only while m_LengthAdder is still null, and only its
                // product is kept, not the builder.
                if (m_LengthAdder == null)
                {
                    var llengthAdderBuilder = ContainerProvider.GetInstance<ILengthAdderBuilder>();
                    m_LengthAdder = llengthAdderBuilder.Create();
                }

                return m_LengthAdder;
            }
        }

        /// <summary>
        /// From here to the end, members sit outside any region and still forward to the vector or
        /// point helper.
        /// </summary>
        public IPoint3D GetLinePlaneIntersectionPoint(IPoint3D aPlanePoint, IVector3D aPlaneNormal, IPoint3D aLinePoint, IVector3D aLineDirection)
        {
            return Vector3DArithmeticHelper.GetLinePlaneIntersectionPoint(aPlanePoint, aPlaneNormal, aLinePoint, aLineDirection);
        }

        public IVector3D Calculate12OClockVector(IVector3D aVector)
        {
            return Vector3DArithmeticHelper.Calculate12OClockVector(aVector);
        }

        public IVector3D Substract(IVector3D aVector1, IVector3D aVector2)
        {
            return Vector3DArithmeticHelper.Substract(aVector1, aVector2);
        }

        public IPoint3D GetPointProjectionOnPlane(IPoint3D aPlanePoint, IVector3D aPlaneNormal, IPoint3D aPoint)
        {
            return Vector3DArithmeticHelper.GetPointProjectionOnPlane(aPlanePoint, aPlaneNormal, aPoint);
        }

        /// <summary>
        /// 3D counterpart of IsPointBetweenPoints2D, with the same optional direction passed
        /// through unchanged.
        /// </summary>
        public bool IsPointBetweenPoints3D(IPoint3D aPoint, IPoint3D aStartPoint, IPoint3D aEndPoint, IVector3D aDirection = null)
        {
            return Point3DArithmeticHelper.IsPointBetweenPoints3D(aPoint, aStartPoint, aEndPoint, aDirection);
        }
    }
}
