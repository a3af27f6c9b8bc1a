using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Tools;
using pt3d = System.Windows.Media.Media3D;
 
namespace MIRAVEL.Common.MathStuff
{
  /// <summary>
  /// Static helpers for polyline and line distances, line/cylinder intersections and plane angles;
  /// NaN is used throughout as "no value", for missing z coordinates and for results that could not
  /// be computed.
  /// </summary>
  public static class MathGeometry
  {

    #region CalcDistancePointOnLineLineStart

    /// <summary>
    /// Calculates the Distance between a point on a line (segment) and the line
    /// starting point
    /// </summary>
    /// <param name="aLinePoints">The points defining the line segment</param>
    /// <param name="aPointOnLine">A node of the node collection</param>
    /// <returns>The distance between the point on the line and the line
    /// starting point</returns>
    public static double CalcDistancePointOnLine2LineStart(IList<Point3D> aLinePoints, Point3D aPointOnLine)
    {
      // Sums the full lengths of the segments before the one that holds the point, then adds the
      // part of that segment up to the point; with nodes (0,0,0), (3,0,0), (3,4,0) and the point
      // (3,2,0) the result is 3 + 2 = 5.
      double lDistanceInMeter = 0;

      // Stays false when the list is null, has fewer than two points, or no segment holds the
      // point, and the result is then NaN rather than the summed length.
      bool lPointOnLineFound = false;

      // Check all nodes and find out between which nodes aNode is
      if (aLinePoints != null && aLinePoints.Count > 1)
      {

        // Segments are tested in order and the loop stops at the first match, so a point on a
        // shared node is measured on the earlier segment.
        for (int i = 0; i < aLinePoints.Count - 1; i++)
        {

          // Calculate the distance between (i) and (i+1)
          Vector3D lLineSegment = aLinePoints[i + 1] - aLinePoints[i];
          Vector3D lLineSegPoint = (Vector3D)aLinePoints[i];

          // A point without height (NaN or 0) on a flat segment is compared in the XY plane only.
          // The copy of aPointOnLine is changed here and stays changed for every later segment.
          if (double.IsNaN(aPointOnLine.Z) || aPointOnLine.Z == 0)
          {
            if (double.IsNaN(lLineSegment.Z) || lLineSegment.Z == 0)
            {
              lLineSegment.Z = 0;
              aPointOnLine.Z = 0;
              lLineSegPoint.Z = 0;
            }
          }

          //Point References:
          // http://www.codeproject.com/KB/applications/distancepointtosegment.aspx
          // http://stackoverflow.com/questions/17692922/check-is-a-point-x-y-is-between-two-points-drawn-on-a-straight-line
          if (IsPointOnLineSegment(lLineSegPoint, lLineSegment, aPointOnLine))
          {
            // The distance from the segment start to the point, measured in 3D unless the z values
            // were cleared above.
            Vector3D lLineSegmentRest = (Vector3D)aPointOnLine - lLineSegPoint;
            // Add the distance till the start
            lDistanceInMeter += lLineSegmentRest.Length;

            // The loop stops here, so the full length of this segment is not added.
            lPointOnLineFound = true;
            break;
          }

          // Next line segment
          lDistanceInMeter += lLineSegment.Length;
        }

      }

      if (!lPointOnLineFound)
      {
        // NaN tells the caller the point is on none of the segments; 0 is a valid answer for a
        // point on the first node.
        lDistanceInMeter = double.NaN;
      }

      return lDistanceInMeter;
    }

    #endregion

    #region CalcIntersectionLineSegment2Cylinder

    /// <summary>
    /// Calculates the intersection points between a line segment and a cylinder
    /// Point equation line: P = S + t*V, S: Line starting point, V: Line direction, t: factor
    /// Equation cylinder: (X-C)*D = 0, X: Point on cylinder, C: Cylinder base point, D: Cylinder direction (not shaft/axis!)
    /// The cylinder is limited by its height
    /// </summary>
    /// <param name="aLineStartPoint">Start point of the line segment</param>
    /// <param name="aLineEndPoint">End point of the line segment</param>
    /// <param name="aCylinderRadius">Radius of the cylinder</param>
    /// <param name="aCylinderSupportVector">Cylinder support vector (supports the cylinder outline)</param>
    /// <param name="aCylinderDirectionVector">Cylinder shaft/axis</param>
    /// <param name="aCylinderHeight">Cylinder height</param>
    /// <returns>All intersection points (null if no intersection)</returns>
    public static IList<pt3d.Point3D> CalcIntersectionLineSegment2Cylinder(pt3d.Point3D aLineStartPoint,  
                                                                           pt3d.Point3D aLineEndPoint, 
                                                                           double aCylinderRadius, 
                                                                           pt3d.Vector3D aCylinderSupportVector, 
                                                                           pt3d.Vector3D aCylinderDirectionVector, 
                                                                           double aCylinderHeight)
    {
      // The start point is taken as a position vector, so the segment is S + t*V with t from 0 at
      // the start to 1 at the end.
      Vector3D lLineSupportVector = (Vector3D)aLineStartPoint;
      IList<pt3d.Point3D> lPointsOnLineSegment = null;

      // Start and end give the direction with its full length, not a unit vector. The segment test
      // depends on this length to treat only 0 <= t <= 1 as on the segment.
      Vector3D lLineDirectionVector = Point3D.Subtract(aLineEndPoint, aLineStartPoint);

      // Calculate the intersection points with a cylinder of the given height
      IList<pt3d.Point3D> lIntersectionPoints = CalcIntersectionStraightLine2Cylinder(lLineSupportVector, lLineDirectionVector,
                                                                                      aCylinderRadius, aCylinderSupportVector,
                                                                                      aCylinderDirectionVector, aCylinderHeight);

      // Null means the straight line does not meet the height-limited cylinder; the result then
      // stays null, never an empty list.
      if (lIntersectionPoints != null)
      {
        // Check if the intersection points are on the line segment
        ArePointsOnLineSegment(lLineSupportVector, lLineDirectionVector, lIntersectionPoints, out lPointsOnLineSegment);
      }

      // Null when no intersection lies on the segment, otherwise one or two points.
      return lPointsOnLineSegment;
    }

    #endregion

    #region CalcIntersectionLineSegment2Cylinder

    /// <summary>
    /// Calculates the intersection points between a line segment and a cylinder
    /// Point equation line: P = S + t*V, S: Line starting point, V: Line direction, t: factor
    /// Equation cylinder: (X-C)*D = 0, X: Point on cylinder, C: Cylinder base point, D: Cylinder direction (not shaft/axis!)
    /// !!!! ATTENTION !!!! the cylinder is infinite
    /// </summary>
    /// <param name="aLineStartPoint">Start point of the line segment</param>
    /// <param name="aLineEndPoint">End point of the line segment</param>
    /// <param name="aCylinderRadius">Radius of the cylinder</param>
    /// <param name="aCylinderSupportVector">Cylinder support vector (supports the cylinder outline)</param>
    /// <param name="aCylinderDirectionVector">Cylinder shaft/axis</param>
    /// <returns>All intersection points (null if no intersection)</returns>
    public static IList<pt3d.Point3D> CalcIntersectionLineSegment2Cylinder(pt3d.Point3D aLineStartPoint,
                                                                                  pt3d.Point3D aLineEndPoint,
                                                                                  double aCylinderRadius,
                                                                                  pt3d.Vector3D aCylinderSupportVector,
                                                                                  pt3d.Vector3D aCylinderDirectionVector)
    {
      // Same as the overload above, but the cylinder has no height limit and so is infinite along
      // its axis.
      Vector3D lLineSupportVector = (Vector3D)aLineStartPoint;
      Vector3D lLineDirectionVector = Point3D.Subtract(aLineEndPoint, aLineStartPoint);
      // Stays null unless at least one intersection point lies on the segment.
      IList<pt3d.Point3D> lPointsOnLineSegment = null;

      // Calculate the intersection points with a infinite cylinder
      IList<pt3d.Point3D> lIntersectionPoints = CalcIntersectionStraightLine2Cylinder(lLineSupportVector, lLineDirectionVector,
                                                                                      aCylinderRadius, aCylinderSupportVector,
                                                                                      aCylinderDirectionVector);

      // The straight line can meet the infinite cylinder away from the segment, so each point is
      // tested against the segment before it is returned.
      if (lIntersectionPoints != null)
      {
        // Check if the intersection points are on the line segment
        ArePointsOnLineSegment(lLineSupportVector, lLineDirectionVector, lIntersectionPoints, out lPointsOnLineSegment);
      }

      // Null when there is no hit on the segment.
      return lPointsOnLineSegment;
    }

    #endregion

    #region CalcIntersectionStraightLine2Cylinder

    /// <summary>
    /// Calculates the intersection points between a straight line and a cylinder and eliminates all points outside the cylinder height
    /// Point equation line: P = S + t*V, S: Line starting point, V: Line direction, t: factor
    /// Equation cylinder: (X-C)*D = 0, X: Point on cylinder, C: Cylinder base point, D: Cylinder direction (not shaft/axis!)
    /// </summary>
    /// <param name="aLineSupportVector">Straight line support vector</param>
    /// <param name="aLineDirectionVector">Straight line direction vector</param>
    /// <param name="aCylinderRadius">Radius of the cylinder</param>
    /// <param name="aCylinderSupportVector">Cylinder support vector (supports the cylinder outline)</param>
    /// <param name="aCylinderDirectionVector">Cylinder shaft/axis</param>
    /// <param name="aCylinderHeight">Cylinder height</param>
    /// <returns>All intersection points (null if no intersection)</returns>
    public static IList<pt3d.Point3D> CalcIntersectionStraightLine2Cylinder(pt3d.Vector3D aLineSupportVector, 
                                                                            pt3d.Vector3D aLineDirectionVector,
                                                                            double aCylinderRadius, 
                                                                            pt3d.Vector3D aCylinderSupportVector, 
                                                                            pt3d.Vector3D aCylinderDirectionVector,
                                                                            double aCylinderHeight)
    {
      // The axis is first made a unit vector and then scaled to the height, so the axis vector
      // runs exactly from the base to the top. The test below needs this to map the height onto
      // 0..1.
      aCylinderDirectionVector.Normalize();
      // A zero height gives a zero axis; LengthSquared is then 0 and no point passes the filter
      // below.
      aCylinderDirectionVector = Vector3D.Multiply(aCylinderHeight, aCylinderDirectionVector);

      // Calculate the intersection points of the line with the infinite cylinder
      IList<Point3D> lCylinderIntersectionPoints = CalcIntersectionStraightLine2Cylinder(aLineSupportVector,
                                                                                         aLineDirectionVector, aCylinderRadius,
                                                                                         aCylinderSupportVector, aCylinderDirectionVector);

      IList<Point3D> lCylinderPoints = null;

      // No hit with the infinite cylinder means none with the limited one either.
      if (lCylinderIntersectionPoints == null)
      {
        return lCylinderPoints;
      }

      // Each hit is projected onto the axis: 0 is the base plane and 1 the top plane.
      foreach (Point3D lPoint in lCylinderIntersectionPoints)
      {
        // Check if intersection point is lying inside the cylinder height region
        double lZOnCyclinder;
        // Guards against dividing by zero when the height or the axis is zero.
        if (aCylinderDirectionVector.LengthSquared != 0)
        {
          // (P - C)·D / |D|² is the axis position of P relative to the base C; with a height of 10
          // and a point 2.5 above the base it gives 0.25.
          lZOnCyclinder = (Vector3D.DotProduct((Vector3D)lPoint, aCylinderDirectionVector) - Vector3D.DotProduct(aCylinderSupportVector, aCylinderDirectionVector)) / aCylinderDirectionVector.LengthSquared;
          // Both end planes count as inside, so hits exactly on the base or the top are kept.
          if ((lZOnCyclinder >= 0) && (lZOnCyclinder <= 1))
          {
            if (lCylinderPoints == null)
            {
              // The list is only created on the first kept point, so a result with no points is
              // null and never empty.
              lCylinderPoints = new List<Point3D>();
            }
            lCylinderPoints.Add(lPoint);
          }
        }
      }

      // Null when no hit lies within the height.
      return lCylinderPoints;
    }

    #endregion

    #region CalcIntersectionStraightLine2Cylinder (support vector)

    /// <summary>
    /// Calculates the intersection points between a straight line and an infinite cylinder
    /// Point equation line: P = S + t*V, S: Line starting point, V: Line direction, t: factor
    /// Equation cylinder: (X-C)*D = 0, X: Point on cylinder, C: Cylinder base point, D: Cylinder direction (not shaft/axis!)
    /// </summary>
    /// <param name="aLineSupportVector">Straight line support vector (direction from global (0/0/0) to the line starting point)</param>
    /// <param name="aLineDirectionVector">Straight line direction</param>
    /// <param name="aCylinderRadius">Radius of the cylinder</param>
    /// <param name="aCylinderSupportVector">Cylinder support vector (support vector for the outline of the cylinder)</param>
    /// <param name="aCylinderDirectionVector">Cylinder shaft/axis</param>
    /// <returns>All intersection points (null if no intersection)</returns>
    public static IList<pt3d.Point3D> CalcIntersectionStraightLine2Cylinder(pt3d.Vector3D aLineSupportVector,
                                                                            pt3d.Vector3D aLineDirectionVector,
                                                                            double aCylinderRadius,
                                                                            pt3d.Vector3D aCylinderSupportVector,
                                                                            pt3d.Vector3D aCylinderDirectionVector)
    {
      // Null means no intersection. This includes a line parallel to the axis, where the zero
      // divisor below turns the discriminant into NaN.
      IList<Point3D> lIntersectionPoints = null;

      // The line start relative to the cylinder base point.
      Vector3D lLineSupportCylinderBaseDiff = pt3d.Vector3D.Subtract(aLineSupportVector, aCylinderSupportVector);
      // These dot products are used to take away the parts along the axis, which leaves only the
      // distance across the axis.
      double lDot_lineDir_lineCylDir = Vector3D.DotProduct(aLineDirectionVector, aCylinderDirectionVector);
      double lDot_cylDir_cylDir = Vector3D.DotProduct(aCylinderDirectionVector, aCylinderDirectionVector);
      double lDot_PLineCylDiff_CylDir = Vector3D.DotProduct(lLineSupportCylinderBaseDiff, aCylinderDirectionVector);

      // The line direction with its axis part removed. If the line runs parallel to the axis this
      // is the zero vector.
      Vector3D lMyLineDir = aLineDirectionVector - (lDot_lineDir_lineCylDir / lDot_cylDir_cylDir) * aCylinderDirectionVector;
      // The start-to-base difference with its axis part removed; its length is the distance across
      // the axis at t = 0.
      Vector3D lMyV = lLineSupportCylinderBaseDiff - (lDot_PLineCylDiff_CylDir / lDot_cylDir_cylDir) * aCylinderDirectionVector;

      // Together these give the quadratic |W + t*V'|² = r², written as t² + a*t + b = 0 after
      // dividing by V'·V'.
      double lDot_lineDir_lineDir = Vector3D.DotProduct(lMyLineDir, lMyLineDir);
      double lDot_Intersect_LineDir = 2 * Vector3D.DotProduct(lMyLineDir, lMyV);
      double lDot_Intersect_Intersect = Vector3D.DotProduct(lMyV, lMyV) - Math.Pow(aCylinderRadius, 2);

      // a = 2(V'·W)/(V'·V') is the linear coefficient of the normalised quadratic.
      double lA2bb = lDot_Intersect_LineDir / lDot_lineDir_lineDir;

      // b = (W·W − r²)/(V'·V') is the constant term of the normalised quadratic.
      double lA0bb = lDot_Intersect_Intersect / lDot_lineDir_lineDir;

      // The reduced discriminant (a/2)² − b; with a = −4 and b = 3 it is 4 − 3 = 1, which gives t
      // = 2 ± 1.
      double lDiscriminant = Math.Pow(lA2bb / 2, 2) - lA0bb;

      // A positive value means the line passes through the cylinder surface twice. Values only a
      // little above zero still give two points.
      if (lDiscriminant > 0)
      {
        lIntersectionPoints = new List<Point3D>();
        // The roots are t values of the line, not lengths: t = 0 is the line start and t = 1 is
        // start plus the full direction vector.
        double lFactorUser1 = -lA2bb / 2 + Math.Sqrt(lDiscriminant);
        double lFactorUser2 = -lA2bb / 2 - Math.Sqrt(lDiscriminant);

        // The points are built from the original line start and direction, not from the parts
        // across the axis, so they lie on the real line.
        Point3D lPointUser1 = (Point3D)aLineSupportVector + lFactorUser1 * aLineDirectionVector;
        Point3D lPointUser2 = (Point3D)aLineSupportVector + lFactorUser2 * aLineDirectionVector;

        lIntersectionPoints.Add(lPointUser1);
        lIntersectionPoints.Add(lPointUser2);
      }
      else if (lDiscriminant == 0)
      {
        //Only one intersection point

        lIntersectionPoints = new List<Point3D>();
        // The line only touches the cylinder; this needs an exact 0, which floating point input
        // seldom gives.
        double lSecondTryFactorU = -lA2bb / 2;
        Point3D lIntersectionPoint = (Point3D)aLineSupportVector + lSecondTryFactorU * aLineDirectionVector;
        lIntersectionPoints.Add(lIntersectionPoint);
      }

      // A negative or NaN discriminant returns null.
      return lIntersectionPoints;
    }

    #endregion

    #region ArePointsOnLineSegment

    /// <summary>
    /// Uses <see cref="IsPointOnLineSegment(Vector3D, Vector3D, Point3D)"/> for a list of points
    /// </summary>
    /// <param name="aLineSupportVector">Support vector of the line segment (direction from global (0/0/0) to the line starting point)</param>
    /// <param name="aLineDirectionVector">Line direction of the point</param>
    /// <param name="aPoints2Check">The points to check</param>
    /// <param name="aPointsOnLine">Output, subset of the list of input points which are lying on the line segment</param>
    /// <returns>True if at least one point is on the line segment</returns>
    private static bool ArePointsOnLineSegment(Vector3D aLineSupportVector, Vector3D aLineDirectionVector, IList<Point3D> aPoints2Check, out IList<Point3D> aPointsOnLine)
    {
      // Returns true only when the output list holds at least one point; the output stays null
      // otherwise.
      bool lPointsLyingOnLine = false;
      // An empty input gives a null output and false.
      aPointsOnLine = null;
      // Check if the intersection points are on the line segment
      foreach (Point3D lPoint in aPoints2Check)
      {

        // The direction is the full segment vector, so only points between the start and start
        // plus the direction are accepted.
        if (IsPointOnLineSegment(aLineSupportVector, aLineDirectionVector, lPoint))
        {
          if (aPointsOnLine == null)
          {
            // The list is created on the first hit, so callers test for null, not for Count == 0.
            aPointsOnLine = new List<Point3D>();
          }
          aPointsOnLine.Add(lPoint);
          // The output keeps the order of aPoints2Check.
          lPointsLyingOnLine = true;
        }
      }
      return lPointsLyingOnLine;
    }

    #endregion

    #region IsPointOnLineSegment

    /// <summary>
    /// Checks if aPoint2Check is lying on the line segment P = x + t*v, with x: Support vector, v: Direction vector 
    /// Point equation line: P = aLineStartPoint + t*aLineDirectionVector, aLineStartPoint: Line starting point, 
    /// aLineDirectionVector: Line direction, t: factor
    /// </summary>
    /// <param name="aLineSupportVector">Support vector of the line segment (direction from global (0/0/0) to the line starting point)</param>
    /// <param name="aLineDirectionVector">Line direction of the point</param>
    /// <param name="aPoint2Check">The point to check</param>
    /// <returns>True if the point is on the line segment</returns>
    /// <remarks>
    /// Ordering of the parameters is symmetric to the line equation above: 
    /// 
    /// L = x + t * v  ==> f ( x, v , P )
    /// 
    /// Reference:
    /// http://www.cs.cornell.edu/Courses/cs4620/2014fa/lectures/02lines_with_notes.pdf -> page 18
    /// </remarks>
    private static bool IsPointOnLineSegment(Vector3D aLineSupportVector, Vector3D aLineDirectionVector, 
                                                    Point3D aPoint2Check)
    {
      // A point counts as on the segment when it lies on the line through it (cross product near
      // zero), is no farther from the start than the segment length, and points the same way as
      // the direction.
      bool lIsPointOnLine = false;

      Point3D lPoint2Check = aPoint2Check;
      // The point relative to the segment start.
      Vector3D lLineSegmentFree2DimVector = (Vector3D)lPoint2Check - aLineSupportVector;
      Vector3D lLineDirectionVectorFree2Dim = aLineDirectionVector;

      // z is dropped only when both z values are NaN, which turns the test into a 2D one. If only
      // one is NaN the lengths below become NaN and every comparison fails.
      if ( Double.IsNaN(aLineDirectionVector.Z) && Double.IsNaN(lLineSegmentFree2DimVector.Z) )
      {
        lLineDirectionVectorFree2Dim.Z = 0;
        lLineSegmentFree2DimVector.Z = 0;
      }

      // A zero-length segment never holds a point, not even its own start point.
      if (lLineDirectionVectorFree2Dim.Length != 0)
      {
        // A point at the segment start is accepted without the further tests.
        if (lLineSegmentFree2DimVector.Length != 0)
        {
          // Cross product of vector lying in the line segment with direction vector of this line segment
          // If the point is lying on a straight line with the line direction vector, then the cross 
          // product should be zero.
          // See for instance
          //   http://virtualmathmuseum.org/Vector/cross_vector/cross_vector.swf
          Vector3D lZeroVector = Vector3D.CrossProduct(lLineSegmentFree2DimVector, lLineDirectionVectorFree2Dim);

          // It can happen that because of the implementation of the cross product in the 
          // C#-Library the cross product is not exactly zero. A reason can for example the number 
          // conversion of floating point numbers into machine language.
          // Therefore in order to avoid this effect, we take a little threshold into account.
          double lInacuracyThreshold = 0.0001;
          // The threshold applies to |a × b| = |a||b|sin θ, so it grows with the segment length:
          // for long segments a point must lie closer to the line than for short ones.
          if (Math.Abs(lZeroVector.Length) < lInacuracyThreshold 
                && lLineSegmentFree2DimVector.Length <= lLineDirectionVectorFree2Dim.Length)
          {
            // Both vectors are made unit vectors so the direction test only compares directions;
            // for a point behind the start the components differ by about 2.
            lLineSegmentFree2DimVector.Normalize();
            lLineDirectionVectorFree2Dim.Normalize();
            if (Math.Abs(lLineDirectionVectorFree2Dim.X - lLineSegmentFree2DimVector.X) < lInacuracyThreshold 
                 && Math.Abs(lLineDirectionVectorFree2Dim.Y - lLineSegmentFree2DimVector.Y) < lInacuracyThreshold 
                 && Math.Abs(lLineDirectionVectorFree2Dim.Z - lLineSegmentFree2DimVector.Z) < lInacuracyThreshold)
            {
              // Equal unit vectors together with the length test place the point on the segment,
              // both ends included.
              lIsPointOnLine = true;
            }
          }
        }
        // Point lies exactly on the line support point
        else
        {
          // Point lies exactly on the line support point 
          lIsPointOnLine = true;
        }
      }

      // False for a zero direction, a point off the line, a point too far away, or a point behind
      // the start.
      return lIsPointOnLine;
    }

    #endregion

    #region Get3DPolyLineTo2DPointDistance

    /// <summary>
    /// Calculates the shortest distance between the polyline (z-coordinates are possible) and a 2D Point with z coordinate 0
    /// </summary>
    /// <param name="aPolyLinePoints">The polyline</param>
    /// <param name="aPointOnLine">The nearest point on the polyline to the given point</param>
    /// <param name="a3DPointToCalcDistance2Line">The 3D Point which was taken for the calculation of the distance (should be equal
    /// to a2DPointToCalcDistance2Line in the x/y plane but has the z value of the line - 0 and Nan is possible including NaN conversion)</param>
    /// <param name="aIsOnRightHandSide">Defines if the point lies on the right or left hand side (if the point is on the polyline, then the value will be null)</param>
    /// <param name="a2DPointToCalcDistance2Line">(2D) Point to which the distance should be calculated (z value is ignored, the node point z value is used!)</param>
    /// <param name="aPriorPointIndex">Index of the starting point of the nearest line segment</param>
    /// <returns>The distance</returns>
    public static double Get3DPolyLineTo2DPointDistance(IList<Point3D> aPolyLinePoints,
                                                        Point3D a2DPointToCalcDistance2Line,
                                                        out Nullable<Point3D> aPointOnLine,
                                                        out Nullable<Point3D> a3DPointToCalcDistance2Line,
                                                        out bool? aIsOnRightHandSide,
                                                        out int? aPriorPointIndex)
    {
      // NaN means no segment gave a valid perpendicular foot so far; the result stays NaN when no
      // segment does.
      double lDistance = double.NaN;
      double lDistanceHelp = double.NaN;
      bool? lIsOnRightHandSideHelp = null;
      aIsOnRightHandSide = null;
      // All outputs start as null, so an empty list, a single point or a miss on every segment
      // gives nulls and NaN.
      aPointOnLine = null; ;
      a3DPointToCalcDistance2Line = null;
      aPriorPointIndex = null;


      Nullable<Point3D> lPointOnLineHelp = null;
      Nullable<Point3D> l3DPointToCalcDistance2Line = null;

      // Check all line segments
      if (aPolyLinePoints != null && aPolyLinePoints.Count > 1)
      {
        // Each segment is measured on its own and the smallest distance wins; points past the ends
        // of a segment do not count, so a point beyond both ends of the polyline gives NaN.
        for (int lPointIx = 0; lPointIx < aPolyLinePoints.Count - 1; lPointIx++)
        {
          Point3D lPoint1 = aPolyLinePoints[lPointIx];
          Point3D lPoint2 = aPolyLinePoints[lPointIx + 1];
          lDistanceHelp = Get3DLineTo2DPointDistance(lPoint1, lPoint2, a2DPointToCalcDistance2Line, out lPointOnLineHelp,
                                                     out l3DPointToCalcDistance2Line, out lIsOnRightHandSideHelp);
          // NaN means the foot lies outside this segment, and such segments are skipped.
          if (!double.IsNaN(lDistanceHelp))
          {
            // The strict less-than keeps the first segment on a tie, so the point on a shared node
            // is reported for the earlier segment.
            if (double.IsNaN(lDistance) || lDistanceHelp < lDistance)
            {
              lDistance = lDistanceHelp;
              aPointOnLine = lPointOnLineHelp;
              a3DPointToCalcDistance2Line = l3DPointToCalcDistance2Line;
              aIsOnRightHandSide = lIsOnRightHandSideHelp;
              // This is needed to calculate the shortest distance between the point and all the line segments
              // and to get the shortest distance
              aPriorPointIndex = lPointIx;
            }
          }
        }
      }

      // NaN when the list is null, has fewer than two points, or no segment has its foot within
      // its ends.
      return lDistance;
    }
    /// <summary>
    /// Overload method without aPriorPointIndex as the output argument
    /// </summary>
    /// <param name="aPolyLinePoints"></param>
    /// <param name="a2DPointToCalcDistance2Line"></param>
    /// <param name="aPointOnLine"></param>
    /// <param name="a3DPointToCalcDistance2Line"></param>
    /// <param name="aIsOnRightHandSide"></param>
    /// <returns></returns>
    public static double Get3DPolyLineTo2DPointDistance(IList<Point3D> aPolyLinePoints,
                                                        Point3D a2DPointToCalcDistance2Line,
                                                        out Nullable<Point3D> aPointOnLine,
                                                        out Nullable<Point3D> a3DPointToCalcDistance2Line,
                                                        out bool? aIsOnRightHandSide)
    {
      // The index of the nearest segment is thrown away.
      int? lIrrelevantOutputArgument;
      return Get3DPolyLineTo2DPointDistance(aPolyLinePoints,
                                            a2DPointToCalcDistance2Line,
                                            out aPointOnLine,
                                            out a3DPointToCalcDistance2Line,
                                            out aIsOnRightHandSide,
                                            out lIrrelevantOutputArgument);
    }
    #endregion

    #region GetNearestPointOnLine

    /// <summary>
    /// Returns the nearest point on the line in the XY plane to <paramref name="a2DPointToCalcDistance2Line"/>
    /// Note: If one of the line points has no z value, then the z value of 
    ///       the point on the line is the valid z value of the other point
    ///       (NaN if both have none)
    /// </summary>
    /// <param name="aLineStart">Line starting point</param>
    /// <param name="aLineEnd">Line end point</param>
    /// <param name="a2DPointToCalcDistance2Line">The point to calculate the z value of the line on this position</param>
    /// <returns>A null object if something goes wrong, line to point values otherwise</returns>
    public static ILineToPointValues GetNearestPointOnLineInXYPlane(Point3D aLineStart, 
                                                                    Point3D aLineEnd, 
                                                                    Point3D a2DPointToCalcDistance2Line)
    {
      // Starts as the shared null object, so callers test IsNull instead of null. A NaN x or y in
      // either end point returns it unchanged.
      ILineToPointValues lLineToPointValues = NullObject<ILineToPointValues, LineToPointValuesNull>.Instance;

      // Only x and y must be valid here; z may be NaN and is handled after the XY calculation.
      if (IsValid2DPoint(aLineStart) && IsValid2DPoint(aLineEnd))
      {
        // Set z value of all points to 0
        Point3D lLineStartZ0 = SetZOfPoint(aLineStart, 0);
        Point3D lLineEndZ0 = SetZOfPoint(aLineEnd, 0);
        Point3D lPointToCalcDistance2LineZ0 = SetZOfPoint(a2DPointToCalcDistance2Line, 0);

        // Returns the null object for a zero-length line in XY or when the foot lies outside the
        // segment.
        lLineToPointValues = GetNearestPointOnLine(lLineStartZ0, lLineEndZ0, lPointToCalcDistance2LineZ0);

        if (!lLineToPointValues.IsNull)
        {
          // Calculate the real z value
          if (double.IsNaN(aLineStart.Z) || double.IsNaN(aLineEnd.Z))
          {
            double lZValue = double.NaN;

            if (double.IsNaN(aLineStart.Z) && double.IsNaN(aLineEnd.Z))
            {
              // Both z values are NaN -> the line starting and the line ending have no z values

              lZValue = double.NaN;
            }
            else if (!double.IsNaN(aLineStart.Z))
            {
              // Use the known z value
              lZValue = aLineStart.Z;
            }
            else
            {
              lZValue = aLineEnd.Z;
            }
            // The point is a value type, so it is read, changed and written back through the
            // interface.
            SetZValueOfPointOnLine(lLineToPointValues, lZValue);
          }
          else
          {
            Point3D lPointOnLine = lLineToPointValues.PointOnLine;
            // The z is interpolated along the XY length; for z 10 to 20, an XY length of 4 and the
            // foot 1 from the start, z = 10 + 1/4 * 10 = 12.5.
            double lZ = aLineEnd.Z - aLineStart.Z;
            double lLineSegmentYXPlaneDistance = (lLineEndZ0 - lLineStartZ0).Length;
            double lPointYXPlaneDistance = (lLineStartZ0 - lPointOnLine).Length;

            // Guards the division; a zero XY length means start and end share x and y.
            if (lLineSegmentYXPlaneDistance != 0)
            {
              double lZAdd = lPointYXPlaneDistance / lLineSegmentYXPlaneDistance * lZ;

              SetZValueOfPointOnLine(lLineToPointValues, aLineStart.Z + lZAdd);
            }
            else if (lZ == 0 && lLineSegmentYXPlaneDistance == 0)
            {
              SetZValueOfPointOnLine(lLineToPointValues, aLineStart.Z);
            }
            else
            {
              //LineSegment is a vertical line -> Distance in the XY-Plane is 0
              //But the z value of the line (end point - start point) is NOT 0
              //->We cannot calculate the z value of the required point 
              //  -> Leave the z value out
            }

          }

        }

      }
      // The null object when the points are invalid or the foot lies outside the segment.
      return lLineToPointValues;
    }

    /// <summary>
    /// Sets the Z value of point 
    /// </summary>
    /// <param name="aLineToPointValues">LineToPointValues point which is lying on a line</param>
    /// <param name="aZValueToSet">The value the line value should set for it</param>
    private static void SetZValueOfPointOnLine(ILineToPointValues aLineToPointValues, double aZValueToSet)
    {
      // The point is copied out and written back, because changing the copy alone would not reach
      // the stored value.
      Point3D lPointOnLine = aLineToPointValues.PointOnLine;
      lPointOnLine.Z = aZValueToSet;
      aLineToPointValues.PointOnLine = lPointOnLine;
    }

    /// <summary>
    /// Calculates the nearest point on a line to aPoint2Check based on the 3D techology (optionally in 2D without z values)
    /// </summary>
    /// <param name="aLineStart">Line starting point</param>
    /// <param name="aLineEnd">Line end point</param>
    /// <param name="a3DPointToCalcDistance2Line">The point to which the nearest point on the line is calculated</param>
    /// <returns>Null object if something goes wrong, values otherwise</returns>
    public static ILineToPointValues GetNearestPointOnLine(Point3D aLineStart, 
                                                           Point3D aLineEnd, 
                                                           Point3D a3DPointToCalcDistance2Line)
    {
      // The null object is the result for any NaN coordinate or a foot outside the segment.
      ILineToPointValues lLineToPointValues = NullObject<ILineToPointValues, LineToPointValuesNull>.Instance;

      // Needs all coordinates valid, so callers working in 2D set z first.
      if (IsValid3DPoint(aLineStart) && IsValid3DPoint(aLineEnd) && IsValid3DPoint(a3DPointToCalcDistance2Line))
      {
        Point3D lLineStart = aLineStart;
        Point3D lLineEnd = aLineEnd;
        Point3D lPoint3DToCalcDistance2Line = a3DPointToCalcDistance2Line;

        // For a zero-length line this is the start point itself, which then passes the between
        // check.
        Nullable<Point3D> lPointOnLineOnLowestXYDistance = CalcPlumbBob(lLineStart, lLineEnd, lPoint3DToCalcDistance2Line);

        // The foot must lie within the segment ends; a point past an end returns the null object,
        // not the distance to that end.
        if (lPointOnLineOnLowestXYDistance.HasValue && IsPlumbBobBetweetStartAndEndPoint(lLineStart, lLineEnd, lPointOnLineOnLowestXYDistance.Value))
        {
          // A 3D distance, so it differs from the XY distance when z values differ.
          double lDistance = (lPointOnLineOnLowestXYDistance.Value - lPoint3DToCalcDistance2Line).Length;
          double lXYPlaneDistance = CalcXYPlaneDistance(lLineStart, lLineEnd, lPoint3DToCalcDistance2Line);
          // The side is found in the XY plane only; null means the point lies on the line.
          Nullable<bool> lOnRightHandSide = IsPointOnRightHandSide(lPointOnLineOnLowestXYDistance.Value, a3DPointToCalcDistance2Line, aLineStart, aLineEnd);

          lLineToPointValues = new LineToPointValues(lDistance,
                                                                lXYPlaneDistance,
                                                                lPointOnLineOnLowestXYDistance.Value,
                                                                lOnRightHandSide);
        }
      }

      return lLineToPointValues;
    }

    /// <summary>
    /// Calculates the x-y-plane distance of a point (z values are ignored)
    /// </summary>
    /// <param name="aLineStart">Line start point</param>
    /// <param name="aLineEnd">Line end point</param>
    /// <param name="aPoint">Point</param>
    /// <returns>The x-y-plane distance</returns>
    private static double CalcXYPlaneDistance(Point3D aLineStart, Point3D aLineEnd, Point3D aPoint)
    {
      // Stays NaN only if no foot can be found.
      double lXYDistance = double.NaN;

      // The XY distance is the perpendicular to the infinite line, not limited to the segment.
      Point3D lLineStartZ0 = SetZOfPoint(aLineStart, 0);
      Point3D lLineEndZ0 = SetZOfPoint(aLineEnd, 0);
      Point3D lPointZ0 = SetZOfPoint(aPoint, 0);

      Nullable<Point3D> lPointOnLine = CalcPlumbBob(lLineStartZ0, lLineEndZ0, lPointZ0);
      if(lPointOnLine.HasValue)
      {
        lXYDistance = (lPointOnLine.Value - lPointZ0).Length;
      }
      return lXYDistance;
    }

    /// <summary>
    /// Checks whether or not the plum bob-point is between (inclusively) the line start or the line end point of the given line
    /// </summary>
    /// <param name="aLineStart">Line start point</param>
    /// <param name="aLineEnd">Line end point</param>
    /// <param name="aPlumbBobPoint">The point which was determined via the workings of plum bob</param>
    /// <returns>
    /// True if the point is between the line start and the line end point (inclusively)
    /// False otherwise
    /// </returns>
    private static bool IsPlumbBobBetweetStartAndEndPoint(Point3D aLineStart, Point3D aLineEnd, Point3D aPlumbBobPoint)
    {
      // True when the foot is no farther from either end than the ends are from each other.
      bool lResult = false;
      
      Vector3D lVectorLine2PlumbBobFromStart = aLineStart - aPlumbBobPoint;
      Vector3D lVectorLine2PlumbBobFromEnd = aLineEnd - aPlumbBobPoint;
      Vector3D lLineVector = aLineEnd - aLineStart;

      // For a foot on the line this holds only between the ends, both included; a foot 1 past the
      // end of a segment of length 4 is 5 from the start and fails.
      if(lVectorLine2PlumbBobFromEnd.Length <= lLineVector.Length && lVectorLine2PlumbBobFromStart.Length <= lLineVector.Length)
      {
        lResult = true;
      }

      return lResult;
    }

    /// <summary>
    /// Sets the z value of the point to 0 if the z value is NaN
    /// </summary>
    /// <param name="aPoint3D">The given 3D point</param>
    /// <returns>The point with 0 as the z value if the z value was NaN</returns>
    private static Point3D SetZOfPointIfNaN(Point3D aPoint3D)
    {
      // Zero replaces NaN, so later sums do not become NaN.
      double lZValue = double.IsNaN(aPoint3D.Z) ? 0 : aPoint3D.Z;
      return SetZOfPoint(aPoint3D, lZValue);
    }
    /// <summary>
    /// Sets z on a 3D point
    /// </summary>
    /// <param name="aPoint3D">The given 3D point</param>
    /// <param name="aZValue">The z value to set</param>
    /// <returns></returns>
    private static Point3D SetZOfPoint(Point3D aPoint3D, double aZValue)
    {
      // A new point is returned; the argument is a value copy and is not changed.
      return new Point3D(aPoint3D.X, aPoint3D.Y, aZValue);
    }

    /// <summary>
    /// Checks whether or not the given 3D-Point is valid - this means, that it has no NaN values
    /// </summary>
    /// <param name="aPoint3D">The 3D-Point to check</param>
    /// <returns>True if the 3D-Point is valid, False otherwise</returns>
    private static bool IsValid3DPoint(Point3D aPoint3D)
    {
      return !double.IsNaN(aPoint3D.X) && !double.IsNaN(aPoint3D.Y) && !double.IsNaN(aPoint3D.Z); 
    }

    /// <summary>
    /// Like IsValid3DPoint but z may be NaN.
    /// </summary>
    private static bool IsValid2DPoint(Point3D aPoint3D)
    {
      return !double.IsNaN(aPoint3D.X) && !double.IsNaN(aPoint3D.Y);
    }
    
    /// <summary>
    /// Calculates the point on a line perpendicular to a given point by the use of plumb bob
    /// </summary>
    /// <param name="aLineStart">Line start point</param>
    /// <param name="aLineEnd">Line end point</param>
    /// <param name="aPoint">Point</param>
    /// <returns>
    /// If there is plum bob point: The nearest point to the given point which lays on the line 
    /// If there is no plum bob point: Null
    /// </returns>
    private static Nullable<Point3D> CalcPlumbBob(Point3D aLineStart, Point3D aLineEnd, Point3D aPoint)
    {
      // An empty nullable; it stays empty only when the factor cannot be found.
      Nullable<Point3D> lResult = new Nullable<Point3D>();
      Vector3D lLineSegmentVector = aLineEnd - aLineStart;
      // A zero-length segment returns its start as the foot, which also gives a distance for a
      // degenerate segment.
      if(lLineSegmentVector.Length != 0)
      {
        Nullable<double> lFactor = CalcPlumbBobFactor(aLineStart, lLineSegmentVector, aPoint);
        if(lFactor.HasValue)
        {
          // The factor is not limited to 0..1, so the foot can lie on the line past either end.
          lResult = aLineStart + lFactor * lLineSegmentVector;
        }
      }
      // If the line segment is a point itself
      else if(lLineSegmentVector.Length == 0)
      {
        lResult = new Nullable<Point3D>(aLineStart);
      }

      return lResult;
    }

    /// <summary>
    /// Calculates the factor in the case of plumb bob algorithmus  
    /// </summary>
    /// <param name="aLineStart">Line start point</param>
    /// <param name="aLineSegmentVector">Line segment vector</param>
    /// <param name="aPoint">Point</param>
    /// <returns>
    /// If there is a factor: The factor to the r value of the line segment
    /// If there is no factor: Null
    /// </returns>
    private static Nullable<double> CalcPlumbBobFactor(Point3D aLineStart, Vector3D aLineSegmentVector, Point3D aPoint)
    {
      // Solves for t in the foot A + t*u: t = (P − A)·u / |u|². For A (0,0,0), u (4,0,0) and P
      // (1,5,0), t = 4/16 = 0.25.
      Nullable<double> lResult = new Nullable<double>();
      Vector3D lUVector = aLineSegmentVector;
      double lEmbeddedPow = Math.Pow(lUVector.X, 2) + Math.Pow(lUVector.Y, 2) + Math.Pow(lUVector.Z, 2);
      double lPartValDim1 = (aLineStart.X - aPoint.X) * lUVector.X;
      double lPartValDim2 = (aLineStart.Y - aPoint.Y) * lUVector.Y;
      double lPartValDim3 = (aLineStart.Z - aPoint.Z) * lUVector.Z;

      // A zero direction would divide by zero, so the result stays empty.
      if(lEmbeddedPow != 0)
      {
        lResult = (lPartValDim1 + lPartValDim2 + lPartValDim3) / (lEmbeddedPow);
        // The sum above uses A − P, so the sign is flipped to get (P − A)·u.
        lResult = lResult * (-1);
      }

      return lResult;
    }

    /// <summary>
    /// Calculates the shortest distance between the line segment (z-coordinates are possible, if NaN (3rd dimension) is used as z, NaN is taken)
    /// and another (2D)Point with z coordinates 0
    /// </summary>
    /// <param name="aLineStart">Line start point</param>
    /// <param name="aLineEnd">Line end point</param>
    /// <param name="a2DPointToCalcDistance2Line">The point to which the distance should be calculated (only the x/y values are taken)</param>
    /// <param name="aPointOnLine">The nearest point on the line to the given point</param>
    /// <param name="a3DPointToCalcDistance2Line">The 3D Point which was taken for the calculation of the distance (should be equal
    /// to a2DPointToCalcDistance2Line in the x/y plane but has the z value of the line or 0 and Nan is possible including NaN conversion)</param>
    /// <param name="aIsOnRightHandSide">Defines if the point lies on the right or left hand side (if the point is on the line, then the value will be null)</param>
    /// <returns>The distance between aPoint and the polyline</returns>
    public static double Get3DLineTo2DPointDistance(Point3D aLineStart, Point3D aLineEnd,
                                                    Point3D a2DPointToCalcDistance2Line,
                                                    out Nullable<Point3D> aPointOnLine,
                                                    out Nullable<Point3D> a3DPointToCalcDistance2Line,
                                                    out bool? aIsOnRightHandSide)
    {
      // NaN when the foot lies outside the segment; the outputs then stay null.
      double lDistance = Double.NaN;
      aPointOnLine = null;
      a3DPointToCalcDistance2Line = null;
      aIsOnRightHandSide = null;

      // Init point objects in need of calculations with 3 dimensions
      Point3D A1;
      Vector3D u;
      bool lNaNConvertedToZero = false;

      #region Convert NaN z to zero
      if (Double.IsNaN(aLineStart.X))
      {
        aLineStart.X = 0;
      }
      if (Double.IsNaN(aLineStart.Y))
      {
        aLineStart.Y = 0;
      }
      if (Double.IsNaN(aLineStart.Z))
      {
        aLineStart.Z = 0;
        lNaNConvertedToZero = true;
      }

      if (Double.IsNaN(aLineEnd.X))
      {
        aLineEnd.X = 0;
      }
      if (Double.IsNaN(aLineEnd.Y))
      {
        aLineEnd.Y = 0;
      }
      if (Double.IsNaN(aLineEnd.Z))
      {
        aLineEnd.Z = 0;
        lNaNConvertedToZero = true;
      }
      #endregion

      // LineSegment points to work with as Vectors
      A1 = aLineStart;
      u = aLineEnd - aLineStart;

      // Distance between a point and the line segment
      Vector3D lVec = new Vector3D(0, 0, 1);

      // line is NOT exactly vertical
      if (Vector3D.DotProduct(u, lVec) != 0)
      {
        // This method gives the point the line z and measures in 3D; the ref arguments are only
        // set when the foot lies within the segment.
        lDistance = GetPerpendicularFootLine2Line(ref a2DPointToCalcDistance2Line,
                                                  ref aPointOnLine,
                                                  ref a3DPointToCalcDistance2Line,
                                                  A1, u);
      }
      // Line is exactly vertical line
      else
      {
        // Because x and y of the end points are never NaN here, the point is given the z of the line.
        lDistance = GetPerpendicularFootLine2Point(ref a2DPointToCalcDistance2Line,
                                                    ref aPointOnLine,
                                                    ref a3DPointToCalcDistance2Line,
                                                    A1, u);
      }

      //Make a2DPointToCalcDistance2Line, a3DPointToCalcDistance2LineOnLine and aPointOnLine 2D again if IMP z values have been set to NaN
      if ((a3DPointToCalcDistance2Line.HasValue && !double.IsNaN(a3DPointToCalcDistance2Line.Value.Z)) && (lNaNConvertedToZero))
      {
        //Set 2D a2DPointToCalcDistance2Line
        Point3D pNew = new Point3D(a2DPointToCalcDistance2Line.X, a2DPointToCalcDistance2Line.Y, double.NaN);
        // The input x and y are used, not the x and y of the computed point.
        a3DPointToCalcDistance2Line = pNew;
      }
      if ((aPointOnLine.HasValue && !double.IsNaN(aPointOnLine.Value.Z)) && (lNaNConvertedToZero))
      {
        //Set 2D aPointOnLine
        Point3D _pNew = new Point3D(aPointOnLine.Value.X, aPointOnLine.Value.Y, double.NaN);
        aPointOnLine = _pNew;
      }

      if (aPointOnLine.HasValue && a3DPointToCalcDistance2Line.HasValue)
      {
        // The side uses the end points with their NaN values replaced and compares in the XY plane
        // only.
        aIsOnRightHandSide = IsPointOnRightHandSide(aPointOnLine.Value,
                                                    a3DPointToCalcDistance2Line.Value,
                                                    aLineStart,
                                                    aLineEnd);
      }
      else
      {
        aIsOnRightHandSide = null;
      }

      // NaN when the foot lies outside the segment or the line has no length.
      return lDistance;
    }

    #region GetPerpendicularFootLine2Point

    /// <summary>
    /// Determines the distance of a point to a vertical line
    /// </summary>
    /// <param name="a2DPointToCalcDistance2Line">The point to which the distance should be calculated</param>
    /// <param name="aPointOnLine">The nearest point on the line to the given point</param>
    /// <param name="a3DPointToCalcDistance2Line">The 3D Point which was taken for the calculation of the distance (should be equal
    /// to a2DPointToCalcDistance2Line in the x/y plane but has the z value of the line - 0 and Nan is possible including NaN conversion)</param>
    /// <param name="A1">line start point</param>
    /// <param name="u">line direction vector</param>
    /// <returns>The distance between aPoint and the line</returns>
    private static double GetPerpendicularFootLine2Point(ref Point3D a2DPointToCalcDistance2Line,
                                                         ref Nullable<Point3D> aPointOnLine,
                                                         ref Nullable<Point3D> a3DPointToCalcDistance2Line,
                                                         Point3D A1, Vector3D u)
    {
      // Stays NaN when the foot lies outside the segment.
      double lDistance = Double.NaN;
      double lFactor = Double.NaN; 
      Point3D P = a2DPointToCalcDistance2Line;
      // The squared length of u; zero for a zero-length segment, which gives NaN.
      double lPartVal = u.X * u.X + u.Y * u.Y + u.Z * u.Z;

      if (lPartVal != 0)
      {
        // The term P.Z * u.Z is left out, so the point is used as if at z = 0; since the callers
        // only take this path when u.Z is 0, the term would be 0 anyway.
        lFactor = (-A1.X * u.X + P.X * u.X - A1.Y * u.Y + P.Y * u.Y - A1.Z * u.Z) / lPartVal;

        // Only feet within the segment, both ends included, give a distance.
        if (!double.IsNaN(lFactor) && lFactor >= 0 && lFactor <= 1)
        {
          // Line starting point + foot factor * line direction = point on line
          Point3D pointOnLine = new Point3D(A1.X + lFactor * u.X, A1.Y + lFactor * u.Y, A1.Z + lFactor * u.Z);

          // The point takes the height of the line, so only the XY distance is measured.
          P.Z = pointOnLine.Z;
          Vector3D lFootInLineHelp = pointOnLine - P;

          aPointOnLine = pointOnLine;
          a3DPointToCalcDistance2Line = P;

          // A NaN z in the point makes the 3D length NaN, so only the XY distance is used then.
          if (!double.IsNaN(lFootInLineHelp.Z))
          {
            lDistance = lFootInLineHelp.Length;
          }
          else
          {
            // Distance in the XY-Plane that is^^
            lDistance = Math.Sqrt(Math.Pow(lFootInLineHelp.X, 2) + Math.Pow(lFootInLineHelp.Y, 2));
          }
        }
      }
      return lDistance;
    }

    #endregion GetPerpendicularFootLine2Point

    #region IsPointOnRightHandSide

    /// <summary>
    /// Determines whether the point on the line exactly lies on the right hand side of the 
    /// observer.
    /// </summary>
    /// <param name="aPointOnLine">
    /// <paramref name="aPointNearestToLine"/> transformed to the YX-Plane and Z-Value = 0
    /// </param>
    /// <param name="aPointNearestToLine">
    /// Point which is compared to the value who lies on the right hand side
    /// </param>
    /// <param name="aLineStart">
    /// Line on which the Point of interest lies
    /// </param>
    /// <param name="aLineEnd">
    /// Line on which the Point of interest lies
    /// </param>
    /// <returns>Null if point is on the line, false or true otherwise</returns>
    private static Nullable<bool> IsPointOnRightHandSide(Point3D aPointOnLine, Point3D aPointNearestToLine, Point3D aLineStart, Point3D aLineEnd)
    {
      // Null when the point lies exactly on the line or the line has no XY length.
      Nullable<bool> lIsOnRightHandSide = null;
      Vector3D lProjectionVector = new Vector3D(aPointNearestToLine.X - aPointOnLine.X, aPointNearestToLine.Y - aPointOnLine.Y, 0);
      // The z of (line direction) × (offset) in the XY plane: positive means left of the direction
      // of travel, negative means right. With the line along +x and the offset (0,−1) the z is −1,
      // so the point is on the right.
      Vector3D lCrossProduct = Vector3D.CrossProduct(new Vector3D(aLineEnd.X - aLineStart.X, aLineEnd.Y - aLineStart.Y, 0), lProjectionVector);
      if (lCrossProduct.Z > 0)
      {
        lIsOnRightHandSide = false;
      }
      else if(lCrossProduct.Z < 0)
      {
        lIsOnRightHandSide = true;
      }
      return lIsOnRightHandSide;
    }

    #endregion IsPointOnRightHandSide

    #region GetPerpendicularFootLine2Line

    /// <summary>
    /// Determines the distance of a point to a non-vertical line
    /// </summary>
    /// <param name="a2DPointToCalcDistance2Line">The point to which the distance should be calculated</param>
    /// <param name="aPointOnLine">The nearest point on the line to the given point</param>
    /// <param name="a3DPointToCalcDistance2Line">The 3D Point which was taken for the calculation of the distance (should be equal
    /// to a2DPointToCalcDistance2Line in the x/y plane but has the z value of the line - 0 and Nan is possible including NaN conversion)</param>
    /// <param name="A1">line start point</param>
    /// <param name="u">line direction vector</param>
    /// <returns>The distance between aPoint and the line</returns>
    private static double GetPerpendicularFootLine2Line(ref Point3D a2DPointToCalcDistance2Line,
                                                        ref Nullable<Point3D> aPointOnLine,
                                                        ref Nullable<Point3D> a3DPointToCalcDistance2Line,
                                                        Point3D A1, Vector3D u)
    {
      // Stays NaN when the line is vertical in XY or the foot lies outside the segment.
      double lDistance = double.NaN; ;
      double lFactor = double.NaN;
      Point3D P = a2DPointToCalcDistance2Line;
      double lZWunderBesen;

      // The squared XY length; zero for a vertical line, where there is no single foot in XY.
      double lPartVal = u.X * u.X + u.Y * u.Y;

      // This method is only called when u.Z is not 0, so the division by u.Z below is defined
      // here.
      if (lPartVal != 0)
      {
        // The z of the line at the XY foot of P: A1.Z + u.Z * (P − A1)·u_xy / |u_xy|².
        lZWunderBesen = ((-A1.X * u.X * u.Z + P.X * u.X * u.Z - A1.Y * u.Y * u.Z + P.Y * u.Y * u.Z - A1.Z * u.Z * u.Z) / (lPartVal) +
                     A1.Z * (u.X * u.X + u.Y * u.Y + u.Z * u.Z) / (lPartVal));

        // The line factor at that height; 0..1 means the foot is within the segment.
        lFactor = (lZWunderBesen - A1.Z) / (u.Z);
        // The input point moved up to the line height; it is returned as the 3D point that was
        // measured.
        Point3D lPointOnLine = new Point3D(P.X, P.Y, lZWunderBesen);

        

        // Feet outside the segment give NaN; only the segment, not the infinite line, counts.
        if (!double.IsNaN(lFactor) && lFactor >= 0 && lFactor <= 1)
        {
          // Line starting point + foot factor * line direction = point on line
          Point3D lLineNodePointOnLine2Line = new Point3D(A1.X + lFactor * u.X, A1.Y + lFactor * u.Y, A1.Z + lFactor * u.Z);

          // The line point and the moved point share the same z, so this length equals the XY
          // distance.
          Vector3D lFootInLineHelp = lLineNodePointOnLine2Line - lPointOnLine;

          aPointOnLine = lLineNodePointOnLine2Line;
          a3DPointToCalcDistance2Line = lPointOnLine;
          lDistance = lFootInLineHelp.Length;
        }
      }
      return lDistance;
    }

    #endregion GetPerpendicularFootLine2Line

    #endregion

    #region Pfeilwinkel berechnen

    /// <summary>
    ///   Berechnet den Winkel zwischen Start-Punkt und End-Punkt auf die öpA (Einheitskreis).
    ///   ACHTUNG: Keine Berücksichtigung des Kippwinkels.
    ///   Der öpA beginnt bei 2 * Pi.
    ///   Er öpA verläuft entgegen den Uhrzeiger.
    /// </summary>
    /// <param name="aDirection">
    /// </param>
    /// <returns>
    /// </returns>
    public static double CalcAngleRadiantToXInXYPlane(IVector3D aDirection)
    {
      // Zero is returned for a null direction.
      double lWinkel = 0;

      if (aDirection != null)
      {
        lWinkel =
          CalcRotateAngle(
                          aDirection.X,
                          aDirection.Y);
      }

      return lWinkel;
    }

    /// <summary>
    ///   Berechnet den Winkel zwischen Start-Punkt und End-Punkt auf die öpA (Einheitskreis).
    ///   ACHTUNG: Berücksichtigt den Kippwinkel.
    ///   Der öpA beginnt bei 2 * Pi.
    ///   Er öpA verläuft entgegen den Uhrzeiger.
    /// </summary>
    /// <param name="aPointFrom">
    ///   Start-Koordinaten-Punkt
    /// </param>
    /// <param name="aPointTo">
    ///   End-Koordinaten-Punkt
    /// </param>
    /// <returns>
    ///   Drehwinkel
    /// </returns>
    public static double CalcAngleRadiantToX(IPoint3D aPointFrom, IPoint3D aPointTo)
    {
      // Throws if either argument is null; only x and y are used.
      return CalcRotateAngle(aPointTo.X - aPointFrom.X,
                              aPointTo.Y - aPointFrom.Y);
    }

    /// <summary>
    /// Berechnet den Winkel zwischen Start-Punkt und End-Punkt auf die öpA (Einheitskreis).
    ///   ACHTUNG: Keine Berücksichtigung des Kippwinkels.
    ///   Die öpA beginnt bei 2 * Pi.
    ///   Sie verläuft entgegen den Uhrzeiger.
    /// </summary>
    /// <param name="aX">
    ///   Koordinaten X-Position.
    /// </param>
    /// <param name="aY">
    ///   Koordinaten Y-Position.
    /// </param>
    /// <returns>
    ///   Winkel im Bogenmaß
    /// </returns>
    private static double CalcRotateAngle(double aX, double aY)
    {
      // http://msdn.microsoft.com/de-de/library/system.math.atan2%28v=VS.90%29.aspx
      // Atan
      double lWinkel = Math.Atan2(aY, aX);
      // Atan2 gives −π..π; adding 2π moves negative angles into 0..2π, so −π/2 becomes 3π/2.
      if (lWinkel < 0)
      {
        //Addieren weil lWinkel eine negative Zahl ist
        lWinkel = 2 * Math.PI + lWinkel;
      }
      return lWinkel;
    }

    #endregion
  }
}
