/*
 * Supplies point geometry over IPoint3D: distances between points, distance and perpendicular foot
 * from a point to a line, direction vectors, vector offsets, matrix transforms and tests for a
 * point lying between two others. Collaborators are resolved lazily from ContainerProvider the
 * first time each property is read, then cached in their fields. The 2D line methods wrap the
 * points, zero Z on a cloned direction and delegate to the 3D versions. Invalid input gives NaN or
 * Point3DNull.Instance in the line methods but ArgumentNullException in the distance methods,
 * which share CheckPoints and the squared-difference helpers.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.NetProxy.System;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
  public class Point3DArithmeticHelper : IPoint3DArithmeticHelper
  {
    /// <summary>
    /// Each collaborator below is fetched from ContainerProvider on the first read of its property
    /// and kept in its backing field, so the container must be configured before the first call
    /// that needs it.
    /// </summary>
    private IMath m_MathProxy;

    private IMath MathProxy
    {
      get { return m_MathProxy?? (m_MathProxy = ContainerProvider.GetInstance<IMath>()); }
    }
    
    private IVector3DDoubleFactory m_Vector3DDoubleFactory;
    private IVector3DDoubleFactory Vector3DDoubleFactory { 
      get { return m_Vector3DDoubleFactory ??  (m_Vector3DDoubleFactory = ContainerProvider.GetInstance<IVector3DDoubleFactory>()); }
    }

    private IVector3DNullFactory m_Vector3DNullFactory;
    private IVector3DNullFactory Vector3DNullFactory
    {
      get { return m_Vector3DNullFactory ?? (m_Vector3DNullFactory = ContainerProvider.GetInstance<IVector3DNullFactory>()); }
    }

    private IVector3DArithmeticHelper m_VectorHelper;
    private IVector3DArithmeticHelper VectorHelper
    {
      get { return m_VectorHelper ?? (m_VectorHelper = ContainerProvider.GetInstance<IVector3DArithmeticHelper>()); }
    }

    private IPoint3DWrapperFactoryBuilderBuilder m_Point3DWrapperFactoryBuilderBuilder;
    private IPoint3DWrapperFactoryBuilderBuilder Point3DWrapperFactoryBuilderBuilder
    {
      get { return m_Point3DWrapperFactoryBuilderBuilder ?? (m_Point3DWrapperFactoryBuilderBuilder = ContainerProvider.GetInstance<IPoint3DWrapperFactoryBuilderBuilder>()); }
    }


    /// <summary>
    /// Returns NaN if any argument is null. Otherwise both points pass through the wrapper factory
    /// from CreateZToZeroFactory, and a clone of the direction gets Z = 0, so the caller's vector
    /// stays unchanged before the 3D distance runs.
    /// </summary>
    public double CalculatePointDistance2DToLine(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetDistance)
    {
      var dist = double.NaN;
      if (aDirectionVec != null && aPointOnLine != null && aPointToGetDistance != null)
      {
        var factory = Point3DWrapperFactoryBuilderBuilder.CreateWriteable().CreateZToZeroFactory();
        var pointOnLineWrapper = factory.CreateWrap(aPointOnLine);
        var pointToGetDistanceWrapper = factory.CreateWrap(aPointToGetDistance);
        var directionVector = aDirectionVec.CloneVector3D();
        directionVector.Z = 0; //set z to zero
        dist = CalculatePointDistanceToLine(directionVector, pointOnLineWrapper, pointToGetDistanceWrapper);
      }
      return dist;
    }

    /// <summary>
    /// Only aPointToGetDistance is checked here; aSpaceVector is dereferenced directly and must not
    /// be null.
    /// </summary>
    public double CalculatePointDistance2DToLine(ISpaceVector3D aSpaceVector, IPoint3D aPointToGetDistance)
    {
      if (aPointToGetDistance == null)
      {
        return double.NaN;
      }
      return CalculatePointDistance2DToLine(aSpaceVector.Vector3D, aSpaceVector.SpaceStartPositon, aPointToGetDistance);
    }

    /// <summary>
    /// Distance to an infinite line as |d × (P − A)| / |d|. Example: d = (1,0,0), A = (0,0,0), P =
    /// (3,4,0) gives a cross product of length 4 (the subtraction order does not change it),
    /// divided by 1, so 4. Null input returns NaN; a direction of length 0 makes the division yield
    /// NaN or infinity.
    /// </summary>
    public double CalculatePointDistanceToLine(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetDistance)
    {
      var dist = double.NaN;
      if (aDirectionVec != null && aPointOnLine != null && aPointToGetDistance != null)
      {
        var vectorToPoint = VectorHelper.Substract(aPointToGetDistance, aPointOnLine);
        var crossProducts = VectorHelper.CrossProduct(aDirectionVec, vectorToPoint);
        var crossLength = VectorHelper.GetLength(crossProducts);
        var aDirectionLength = VectorHelper.GetLength(aDirectionVec);
        dist = Math.Abs(crossLength/aDirectionLength);
      }
      return dist;
    }

    /// <summary>
    /// Returns Point3DNull.Instance for null or NaN input; otherwise wraps the points, zeroes Z on
    /// a cloned direction and delegates, so the checks run again inside.
    /// </summary>
    public IPoint3D CalculatePerpendicularPoint2D(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetPerpedicularPoint)
    {
      var perpPoint = (IPoint3D)Point3DNull.Instance;
      if (IsPointValid(aPointOnLine) && IsPointValid(aPointToGetPerpedicularPoint) && IsVectorValid(aDirectionVec))
      {
        var factory = Point3DWrapperFactoryBuilderBuilder.CreateWriteable().CreateZToZeroFactory();
        var pointOnLine = factory.CreateWrap(aPointOnLine);
        var pointToGetPerpedicularPoint = factory.CreateWrap(aPointToGetPerpedicularPoint);
        var directionVector = aDirectionVec.CloneVector3D();
        
        directionVector.Z = 0; //set z to zero
        perpPoint = CalculatePerpendicularPoint(directionVector, pointOnLine, pointToGetPerpedicularPoint);
      }
      return  perpPoint;
    }

    public IPoint3D CalculatePerpendicularPoint(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetPerpedicularPoint)
    {
      var perpPoint = (IPoint3D)Point3DNull.Instance;
      if (IsPointValid(aPointOnLine) && IsPointValid(aPointToGetPerpedicularPoint) && IsVectorValid(aDirectionVec))
      {
        var point = aPointToGetPerpedicularPoint;
        var vecDir = aDirectionVec;
        
        var P1 = aPointOnLine;
        // t projects P − A onto d: ((P − A) · d) / |d|². Example: A = (0,0,0), d = (2,0,0), P =
        // (3,4,5) gives t = 6 / 4 = 1.5 and the point (3,0,0). A zero direction passes
        // IsVectorValid, which checks only null and NaN, and makes t and every coordinate NaN.
        double t =
          ((point.X - P1.X) * vecDir.X +
          (point.Y - P1.Y) * vecDir.Y +
          (point.Z - P1.Z) * vecDir.Z) / (Math.Pow(vecDir.X, 2) + Math.Pow(vecDir.Y, 2) + Math.Pow(vecDir.Z, 2));
        double x = P1.X + vecDir.X * t;
        double y = P1.Y + vecDir.Y * t;
        double z = P1.Z + vecDir.Z * t;

        perpPoint = new Point3DDouble(x, y, z);
      }
      return perpPoint;
    }

    /// <summary>
    /// False for a null reference or any NaN coordinate; infinite coordinates pass.
    /// </summary>
    private bool IsPointValid(IPoint3D aPoint)
    {
      var isPointValid = true;
      if (aPoint == null || double.IsNaN(aPoint.X) || double.IsNaN(aPoint.Y) || double.IsNaN(aPoint.Z))
      {
        isPointValid = false;
      }
      return isPointValid;
    }

    private bool IsVectorValid(IVector3D aVector)
    {
      var isVectorValid = true;
      if (aVector == null || double.IsNaN(aVector.X) || double.IsNaN(aVector.Y) || double.IsNaN(aVector.Z))
      {
        isVectorValid = false;
      }
      return isVectorValid;
    }

    /// <summary>
    /// CheckPoints throws ArgumentNullException for a null reference or a null-object point.
    /// Example: (0,0,0) to (3,4,12) sums squares to 169 and returns 13; QuadraticDistance returns
    /// the 169 without the root.
    /// </summary>
    public double Distance(IPoint3D aPoint1, IPoint3D aPoint2)
    {
      CheckPoints(aPoint1, aPoint2);

      return MathProxy.Sqrt(GetSquaredDiffSum(aPoint1, aPoint2));
    }

    /// <summary>
    /// Ignores Z: the same two points give 9 + 16 = 25 and return 5.
    /// </summary>
    public double Distance2D(IPoint3D aPoint1, IPoint3D aPoint2)
    {
      CheckPoints(aPoint1, aPoint2);

      return MathProxy.Sqrt(GetSquaredDiffSum2D(aPoint1, aPoint2));
    }

    public double QuadraticDistance(IPoint3D aPoint1, IPoint3D aPoint2)
    {
      CheckPoints(aPoint1, aPoint2);

      return GetSquaredDiffSum(aPoint1, aPoint2);
    }

    public double QuadraticDistance2D(IPoint3D aPoint1, IPoint3D aPoint2)
    {
      CheckPoints(aPoint1, aPoint2);

      return GetSquaredDiffSum2D(aPoint1, aPoint2);
    }
    
    /// <summary>
    /// Offsets a copy of aPoint, so aPoint keeps its coordinates for the point types whose
    /// ClonePoint3D builds a new instance. Neither argument is null-checked.
    /// </summary>
    public IPoint3D AddVectorComponents(IPoint3D aPoint, IVector3D aVector)
    {
      var result = aPoint.ClonePoint3D();
      result.X = result.X + aVector.X;
      result.Y = result.Y + aVector.Y;
      result.Z = result.Z + aVector.Z;

      return (result);
    }

    /// <summary>
    /// A null or empty sequence returns the unmodified copy.
    /// </summary>
    public IPoint3D AddVectorComponents(IPoint3D aPoint, IEnumerable<IVector3D> aVectors)
    {
      var result = aPoint.ClonePoint3D();
      if (aVectors != null)
      {
        foreach (var vector in aVectors)
        {
          result.X += vector.X;
          result.Y += vector.Y;
          result.Z += vector.Z;
        }
      }
      return result;
    }

    /// <summary>
    /// Returns To − From. If either point is a null-object point, the result comes from
    /// Vector3DNullFactory instead. Both arguments must be non-null references because IsNull is
    /// read directly.
    /// </summary>
    public IVector3D GetDirection(IPoint3D aPointFrom, IPoint3D aPointTo)
    {
      if (aPointFrom.IsNull || aPointTo.IsNull)
      {
        return Vector3DNullFactory.Create();
      }
      var x = aPointTo.X - aPointFrom.X;
      var y = aPointTo.Y - aPointFrom.Y;
      var z = aPointTo.Z - aPointFrom.Z;

      return Vector3DDoubleFactory.Create(x, y, z);
    }

    /// <summary>
    /// Changes aPoint in place through a WPF Point3D and Matrix3D.Transform. A null reference
    /// throws; a null-object point is left unchanged.
    /// </summary>
    public void Transform(IPoint3D aPoint, Matrix3D aMatrix)
    {
      if (aPoint == null)
      {
        throw new ArgumentNullException("aPoint");
      }
      if (aPoint.IsNull)
      {
        return;
      }

      var media3dPoint = new System.Windows.Media.Media3D.Point3D(aPoint.X, aPoint.Y, aPoint.Z);
      media3dPoint = aMatrix.Transform(media3dPoint);
      aPoint.X = media3dPoint.X;
      aPoint.Y = media3dPoint.Y;
      aPoint.Z = media3dPoint.Z;
    }

    /// <summary>
    /// The last two checks pass the condition text as the parameter name.
    /// </summary>
    private void CheckPoints(IPoint3D aPoint1, IPoint3D aPoint2)
    {
      if (aPoint1 == null)
        throw new ArgumentNullException("aPoint1");

      if (aPoint2 == null)
        throw new ArgumentNullException("aPoint2");

      if (aPoint1.IsNull)
        throw new ArgumentNullException("aPoint1.IsNull == true");

      if (aPoint2.IsNull)
        throw new ArgumentNullException("aPoint2.IsNull == true");
    }

    private double GetSquaredDiffSum(IPoint3D aPoint1, IPoint3D aPoint2)
    {
      return
         GetSquaredDiff(aPoint1.X, aPoint2.X) +
         GetSquaredDiff(aPoint1.Y, aPoint2.Y) +
         GetSquaredDiff(aPoint1.Z, aPoint2.Z);
    }

    private double GetSquaredDiffSum2D(IPoint3D aPoint1, IPoint3D aPoint2)
    {
      return
         GetSquaredDiff(aPoint1.X, aPoint2.X) +
         GetSquaredDiff(aPoint1.Y, aPoint2.Y);
    }

    private double GetSquaredDiff(double aValue1, double aValue2)
    {
      return MathProxy.Pow((aValue1 - aValue2), 2);
    }

    /// <summary>
    /// The direction only turns X, or Y when X is near zero, into a line parameter. Example: start
    /// (0,0,0), end (10,0,0) and default direction (10,0,0) give lineFactor 1; the point (5,3,0)
    /// gives dirFactor 0.5, so true, since distance from the line is never tested. The endpoints
    /// give 0 or lineFactor and return false, and a direction opposite to the segment makes
    /// lineFactor negative, so the result is false.
    /// </summary>
    public bool IsPointBetweenPoints2D(IPoint3D aPoint, IPoint3D aStartPoint, 
      IPoint3D aEndPoint, IVector3D aDirection = null)
    {
      if (aPoint == null || aStartPoint == null || aEndPoint == null)
        return false;
      
      var direction = aDirection;
      if (direction == null)
        direction = GetDirection(aStartPoint, aEndPoint);

      if (1e-8 > VectorHelper.GetLength(direction))
        return false;

      double lineFactor, dirFactor;
      if (Math.Abs(direction.X) > 1e-8)
      {
        lineFactor = (aEndPoint.X - aStartPoint.X) / direction.X;
        dirFactor = (aPoint.X - aStartPoint.X) / direction.X;
      }
      else
      {
        lineFactor = (aEndPoint.Y - aStartPoint.Y) / direction.Y;
        dirFactor = (aPoint.Y - aStartPoint.Y) / direction.Y;
      }

      if (dirFactor > 0 && dirFactor < lineFactor)
        return true;

      return false;
    }

    /// <summary>
    /// aDirection serves only the length check. A point farther from the start than the end is
    /// rejected; otherwise the unit vectors toward the point and toward the end need a dot product
    /// above 0.9, an angle under about 25.8 degrees. Example: start (0,0,0), end (10,0,0), point
    /// (5,1,0): 26 ≤ 100 and the dot is 5/√26 ≈ 0.98, so true.
    /// </summary>
    public bool IsPointBetweenPoints3D(IPoint3D aPoint, IPoint3D aStartPoint,
      IPoint3D aEndPoint, IVector3D aDirection = null)
    {
      if (aPoint == null || aStartPoint == null || aEndPoint == null)
        return false;

      var direction = aDirection;
      if (direction == null)
        direction = GetDirection(aStartPoint, aEndPoint);

      if (1e-8 > VectorHelper.GetLength(direction))
        return false;

      var vecStartPointToAPoint = VectorHelper.Substract(aStartPoint, aPoint);
      var squaredVecLengthLineToStart = VectorHelper.GetLengthSquared(vecStartPointToAPoint);

      var vecStartPointToEndPoint = VectorHelper.Substract(aStartPoint, aEndPoint);
      var squaredVecLength = VectorHelper.GetLengthSquared(vecStartPointToEndPoint);

      if (squaredVecLengthLineToStart > squaredVecLength)
        return false;

      vecStartPointToAPoint = VectorHelper.GetNormalized(vecStartPointToAPoint);
      vecStartPointToEndPoint = VectorHelper.GetNormalized(vecStartPointToEndPoint);

      var crossDot = VectorHelper.DotProduct(vecStartPointToAPoint, vecStartPointToEndPoint);

      return crossDot > 0.9;
    }
  }
}
