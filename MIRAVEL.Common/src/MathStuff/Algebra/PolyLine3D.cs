/*
 * Finds the point on a polyline that is closest to a query point. It tests every pair of
 * consecutive points as a LineSegment3D and keeps the nearest segment's index, its lambda and the
 * nearest point. After that it adds up the length along the polyline to that point.
 * Distance(IPoint2D) runs the same search on a copy of the points with Z set to 0. Each Distance
 * call overwrites the stored results, so NearestPointOnLine, NearestSegment, NearestSegmentId and
 * DistanceOnLine always describe the latest call. DistanceOnLine throws if Distance has not been
 * called yet. Helper services are resolved lazily through ContainerProvider.
 */
namespace MIRAVEL.Common.MathStuff.Algebra
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using MIRAVEL.Common.Interface.Container;
  using MIRAVEL.Common.Interface.MathStuff;
  using MIRAVEL.Common.Interface.MathStuff.Algebra;
  using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
  using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
  using MIRAVEL.Common.Interface.MathStuff.Computation;
  using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;

  public class PolyLine3D : IPolyLine, IPoint3DDistanceOnLine, IPoint3DDistance, INearestPointOnLine, IPoint2DDistance, INearestSegment
  {
    /// <summary>
    /// A flattened copy of the points with Z = 0. It is built on the first 2D query and is not
    /// rebuilt if PointList3D changes afterwards.
    /// </summary>
    private IList<IPoint3D> m_PointList2D;
    private IList<IPoint3D> m_PointList3D;

    #region nearest segment

    private ILineSegment3D m_NearestSegment;

    public ILineSegment3D NearestSegment
    {
      // Before it returns, the getter compares the stored segment with NearestSegmentPoint1 and
      // NearestSegmentPoint2. If they differ, it builds a new segment from those points.
      get
      {
        // Die NearestSegmentPoints lassen sich auch per Reflection setzen, deswegen einmal beherzt das Objekt be-
        // frischen.
        if (this.HasNearestSegmentChanged())
        {
          this.m_NearestSegment = new LineSegment3D(this.NearestSegmentPoint1, this.NearestSegmentPoint2);
        }

        return this.m_NearestSegment;
      }

      private set
      {
        this.m_NearestSegment = value;
      }
    }

    private bool HasNearestSegmentChanged()
    {
      // A null stored segment counts as unchanged. So after a reset the getter returns null, even
      // though both endpoint properties hold Point3DNull objects.
      var result = false;
      if (this.m_NearestSegment != null)
      {
        if (!this.m_NearestSegment.P1.Equals(this.NearestSegmentPoint1)
            || !this.m_NearestSegment.P2.Equals(this.NearestSegmentPoint2))
        {
          result = true;
        }
      }

      return result;
    }

    public IPoint3D NearestSegmentPoint1 { get; private set; }
    public IPoint3D NearestSegmentPoint2 { get; private set; }

    /// <summary>
    /// This is the index of the first point of the nearest segment, so that segment runs from point
    /// i to point i + 1. A Distance call on fewer than two points sets it to -1.
    /// </summary>
    public int NearestSegmentId
    {
      get
      {
        return this.m_BestSegmentId;
      }
    }

    #endregion

    #region constructors

    public PolyLine3D(IEnumerable<IPoint3D> aPointList)
    {
      this.Init(aPointList);
    }

    public PolyLine3D(IEnumerable<System.Windows.Media.Media3D.Point3D> aPointList)
    {
      this.Init(
        from p in aPointList
        select (IPoint3D)Point3DDoubleFactory.CreatePoint3D(p));
    }

    private void Init(IEnumerable<IPoint3D> aPointList)
    {
      // ToList evaluates the sequence once, including the Point3D conversion projection. Later
      // changes to the source sequence do not reach this polyline.
      this.m_PointList3D = aPointList.ToList();

      this.ResetNearestSegmentPoints();
    }

    #endregion constructors

    #region public methods

    /// <summary>
    /// berechnet den Abstand des Punktes aPoint3D vom nächstgelegenen Punkt auf der Polyline.
    /// </summary>
    /// <param name="aPoint3D">überprüfer Punkt</param>
    /// <returns>
    /// kürzester Abstand vom Punkt zur Polyline.
    /// </returns>
    public double Distance(IPoint3D aPoint3D)
    {
      // With fewer than two points no segment is tested, and the result is double.MaxValue.
      this.Compute(this.PointList3D, aPoint3D);

      return this.m_MinDistance;
    }

    public double Distance(IPoint2D aPoint2D)
    {
      // Both the polyline and the query point are projected onto Z = 0. DistanceOnLine still
      // measures lengths on PointList3D, so it uses the lambda from the projection together with
      // the 3D segment lengths.
      this.Compute(this.PointList2D, Point3DDoubleFactory.CreatePoint3D(aPoint2D.X, aPoint2D.Y));

      return this.m_MinDistance;
    }

    /// <summary>
    /// Gibt die Strecke entlang der PolyLine zum nächstgelegenen Punkt auf der Line zurück.
    /// Voraussetzung hierfür ist, dass Distance zuvor aufgerufen wurde
    /// </summary>
    ///
    /// <exception cref="InvalidOperationException">
    /// Wenn Distance vorher nicht aufgerufen wurde.
    /// </exception>
    public double DistanceOnLine
    {
      get
      {
        // The flag is set by the first Compute call and never cleared.
        if (!this.m_computeHasBeenCalled)
        {
          throw new InvalidOperationException(
            $"Es muss get_Distance aufgerufen worden sein, um {nameof(this.DistanceOnLine)} sinnvoll abzufragen.");
        }

        return this.m_TotalDistanceToBestMatch;
      }
    }

    /// <summary>
    /// This is only assigned when a segment is found. A Distance call on fewer than two points
    /// therefore leaves the value from an earlier call in place.
    /// </summary>
    public IPoint3D NearestPointOnLine { get; private set; }

    #endregion public methods

    #region compute

    private void Compute(IList<IPoint3D> aPointList, IPoint3D aPoint)
    {
      // The order matters because ComputeTotalDistanceToBestMatch reads the segment index and
      // lambda that ComputeDistance has just stored.
      this.ComputeDistance(aPointList, aPoint);
      this.ComputeTotalDistanceToBestMatch();
      this.m_computeHasBeenCalled = true;
    }

    private void ComputeDistance(IList<IPoint3D> aPointList, IPoint3D aPoint)
    {
      var pCount = aPointList.Count;
      ILineSegment3D segment = new LineSegment3D();
      this.m_MinDistance = double.MaxValue;
      this.m_BestSegmentId = -1;

      this.ResetNearestSegmentPoints();

      this.m_BestSegmentLambda = double.MinValue;

      // Segments are the pairs (i, i + 1) for i from 0 to Count - 2. With 0 or 1 points the loop
      // body never runs.
      for (var i = 0; i + 1 < pCount; i++)
      {
        segment.P1 = aPointList[i];
        segment.P2 = aPointList[i + 1];

        var distance = segment.Distance(aPoint);
        // The comparison is strict, so on a tie the segment with the lower index wins. For
        // example, a point at the same distance from both segments around a shared vertex gets the
        // first of them.
        if (distance < this.m_MinDistance)
        {
          this.m_MinDistance = distance;
          this.m_BestSegmentId = i;
          // LastDistLambda comes from the Distance call just made on this segment. Later it is
          // multiplied by the segment length to get the distance travelled inside the segment.
          this.m_BestSegmentLambda = segment.LastDistLambda;
          this.NearestPointOnLine = segment.NearestPointOnLine;
        }
      }

      if (this.m_BestSegmentId != -1)
      {
        this.NearestSegmentPoint1 = aPointList[this.m_BestSegmentId];
        this.NearestSegmentPoint2 = aPointList[this.m_BestSegmentId + 1];
        // Setting the cached segment here, with the same endpoints, means the NearestSegment
        // getter finds no change and keeps this instance.
        this.NearestSegment = new LineSegment3D(this.NearestSegmentPoint1, this.NearestSegmentPoint2);
      }
    }

    private void ComputeTotalDistanceToBestMatch()
    {
      // If no segment was found, the distance along the line stays at double.MaxValue.
      this.m_TotalDistanceToBestMatch = double.MaxValue;

      if (this.m_BestSegmentId >= 0)
      {
        // Take(id + 1) keeps every point up to and including the start of the best segment.
        // Example: with points (0,0,0), (3,0,0), (3,4,0), best segment 1 and lambda 0.5, the first
        // two points go to the LengthAdder, and 0.5 × 4 = 2 is added to its result.
        var pointsUntilBestMatch = this.PointList3D.Take(this.m_BestSegmentId + 1).ToList();
        var totalDistanceOfParts = this.LengthAdder.GetLength(pointsUntilBestMatch);

        this.m_TotalDistanceToBestMatch = totalDistanceOfParts + this.GetSegmentDistanceByLambda();
      }
    }

    private double GetSegmentDistanceByLambda()
    {
      var p1Segment = this.PointList3D[this.m_BestSegmentId];
      var p2Segment = this.PointList3D[this.m_BestSegmentId + 1];

      var distanceOfSegment = Point3DArithmeticHelper.Distance(p1Segment, p2Segment);
      var result = this.m_BestSegmentLambda * distanceOfSegment;

      return result;
    }

    #endregion compute

    private void ResetNearestSegmentPoints()
    {
      // The Point3DNull placeholders stand for "no segment". With NearestSegment set to null, the
      // getter returns null until a search succeeds.
      this.NearestSegmentPoint1 = new Point3DNull();
      this.NearestSegmentPoint2 = new Point3DNull();
      this.NearestSegment = null;
    }

    #region fields

    private double m_MinDistance;

    private double m_BestSegmentLambda;

    private int m_BestSegmentId;

    private double m_TotalDistanceToBestMatch;

    private bool m_computeHasBeenCalled;

    private ILengthAdder m_LengthAdder;

    #region Factories

    private IPoint3DDoubleFactory m_point3DDoubleFactory;
    private IPoint3DDoubleFactory Point3DDoubleFactory
    {
      get
      {
        // The factory is resolved on first use and then cached for the lifetime of this instance.
        return this.m_point3DDoubleFactory ?? (this.m_point3DDoubleFactory = ContainerProvider.GetInstance<IPoint3DDoubleFactory>());
      }
    }

    private IPoint3DArithmeticHelper m_point3DArithmeticHelper;
    private IPoint3DArithmeticHelper Point3DArithmeticHelper
    {
      get
      {
        return this.m_point3DArithmeticHelper ?? (this.m_point3DArithmeticHelper = ContainerProvider.GetInstance<IPoint3DArithmeticHelper>());
      }
    }

    #endregion (Factories)

    #region processing data 
    public IList<IPoint3D> PointList3D
    {
      get
      {
        // The getter never returns null. An unset list is replaced by an empty one.
        return this.m_PointList3D ?? (this.m_PointList3D = new List<IPoint3D>());
      }
    }

    private IList<IPoint3D> PointList2D
    {
      get
      {
        if (this.m_PointList2D == null)
        {
          this.SetPointList2D();
        }

        return this.m_PointList2D;
      }
    }

    private void SetPointList2D()
    {
      this.m_PointList2D = new List<IPoint3D>();

      foreach (var point in this.PointList3D)
      {
        // Each point gets a new Point3DDouble with the original X and Y and Z fixed at 0.
        this.m_PointList2D.Add((IPoint3D)new Point3DDouble(point.X, point.Y, 0d));
      }
    }

    #endregion (processing data)

    /// <summary>
    /// The LengthAdder is created lazily through the builder from the container, and only once per
    /// instance.
    /// </summary>
    private ILengthAdder LengthAdder => this.m_LengthAdder ?? (this.m_LengthAdder = ContainerProvider.GetInstance<ILengthAdderBuilder>().Create());
    #endregion fields
  }
}
