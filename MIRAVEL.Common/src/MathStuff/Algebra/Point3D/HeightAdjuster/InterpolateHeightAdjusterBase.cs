/*
 * Interpolates heights linearly between end points along a sequence of 3D points. The public
 * AdjustHeights applies height restrictions through the subclass, lets the subclass build a
 * working point list, and measures the xy length of each segment on that list. It then walks the
 * list: on reaching the last point, a fixed-height point or a point whose accuracy is not
 * adjustable, it sets each point since the previous end point to a height proportional to its xy
 * distance along the way and marks it AbsoluteHoehe570. Heights are read from the working list but
 * written to the original points, so subclasses control which heights the slope uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.HeightAdjuster
{
    /// <summary>
    /// Adjusts Heights for all points where accuracy height = 1000 or  570 by using the slope between 
    /// the end points of all the points, ignoring accuracy height >= 1000 (fixed heights)
    /// <para/>
    /// to get an correct adjusted height of the last point
    /// the xy segment distances are summed up until the end points are reached from 
    /// the previous end point.
    /// <para/>
    /// To get the slope the ajustable heights of the end points are subtracted. This current difference dZ
    /// and the xyDistance are then used to calculate
    /// current adjusted height = dZ * (xySegmentDistanceSum / xyDistance) + zOfpreviousEndPoint
    /// </summary>
    public abstract class InterpolateHeightAdjusterBase : IHeightAdjuster
    {
        #region Properties (3) 

        IPoint3DArithmeticHelper Point3DArithmeticHelper
        {
            get
            {
                return m_Point3DArithmeticHelper ??
                       (m_Point3DArithmeticHelper = ContainerProvider.GetInstance<IPoint3DArithmeticHelper>());
            }
        }

        /// <summary>
        /// Built through the writeable wrapper builder chain on first use;
        /// DetermineXYSegmentDistances measures these wrappers, so its distances are the xy segment
        /// lengths.
        /// </summary>
        protected IPoint3DWrapperFactory ZtoZeroWrapperFactory
        {
            get
            {
                return m_ZtoZeroWrapperFactory ??
                       (m_ZtoZeroWrapperFactory = ContainerProvider.GetInstance<IPoint3DWrapperFactoryBuilderBuilder>()
                                                                   .CreateWriteable().CreateZToZeroFactory());
            }
        }

        protected IHeightRestrictionApplier HeightRestrictionApplier
        {
            get
            {
                return m_HeightRestrictionApplier ??
                       (m_HeightRestrictionApplier = ContainerProvider.GetInstance<IHeightRestrictionApplier>());
            }
        }

        #endregion Properties 


        #region Constants and Fields (4) 

        /// <summary>
        /// Accuracies that make a point interpolable; the caller's array is kept by reference, so
        /// later changes to it affect IsAdjustable.
        /// </summary>
        protected readonly EAccuracyHeight[] m_AdjustableAccuracyHeights;

        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;

        private IPoint3DWrapperFactory m_ZtoZeroWrapperFactory;

        private IHeightRestrictionApplier m_HeightRestrictionApplier;

        #endregion Constants and Fields 


        #region Constructors (1) 

        protected InterpolateHeightAdjusterBase(EAccuracyHeight[] aAdjustableAccuracyHeights)
        {
            m_AdjustableAccuracyHeights = aAdjustableAccuracyHeights;
        }

        #endregion Constructors 


        #region Methods (10) 

        // Private Methods (5) 

        private void AdjustHeights(IList<IPoint3DWithAccuracies> aPoints,
                                   IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList = null)
        {
            // Just for abstract heights determination reasons
            IList<IPoint3D> wrappedPoints = SetupPointList(aPoints, aFixedHeightPointList);
            // Segment distances come from the working list, and the slope step needs that same
            // list plus the original points it writes into.
            double[] xYSegmentDistances = DetermineXYSegmentDistances(wrappedPoints);
            AdjustHeightsWithLinearSlope(wrappedPoints, xYSegmentDistances, aPoints, aFixedHeightPointList);
        }

        /// <summary>
        /// Entry k holds the xy distance from point k to point k+1, and the last entry stays 0; for
        /// xy (0,0), (3,4), (6,8) the result is [5, 5, 0]. The public entry only calls this with
        /// more than two points, so index 1 is never the last index and currentWrappedPoint is set
        /// before the last-point branch reads it.
        /// </summary>
        private double[] DetermineXYSegmentDistances(IList<IPoint3D> aPoints)
        {
            double[] xYSegmentDistances = new double[aPoints.Count];

            IPoint3DWrapper currentWrappedPoint = null;
            for (int count = 1; count < aPoints.Count; count++)
            {
                IPoint3D p1;
                IPoint3D p2;
                bool isCurrentLastPoint = count == (aPoints.Count - 1);
                if (!isCurrentLastPoint)
                {
                    IPoint3DWrapper wrappedPoint = ZtoZeroWrapperFactory.CreateWrap(aPoints[count]);
                    // The first point is wrapped only when count is 1; after that, the wrapper
                    // made in the previous step is reused as p1.
                    p1 = count == 1 ? ZtoZeroWrapperFactory.CreateWrap(aPoints.First()) : currentWrappedPoint;
                    p2 = wrappedPoint;
                    currentWrappedPoint = wrappedPoint;
                }
                else
                {
                    p1 = currentWrappedPoint;
                    p2 = ZtoZeroWrapperFactory.CreateWrap(aPoints.Last());
                }
                xYSegmentDistances[count - 1] = Point3DArithmeticHelper.Distance(p1, p2);
            }
            return xYSegmentDistances;
        }

        /// <summary>
        /// xyPreviousSegmentSum[i] is the xy length from the latest end point to point i. Example:
        /// end Z 10 at index 0, next end Z 16 at index 3, segments 5, 5, 5; the sum is 15 and the
        /// rate 0.4, so index 1 gets 10 + 5 * 0.4 = 12 and index 2 gets 10 + 10 * 0.4 = 14.
        /// </summary>
        private void AdjustHeightsWithLinearSlope(IList<IPoint3D> aFirstAndLastProbablyWrappedPointList,
                                                  double[] aXYSegmentDistances,
                                                  IList<IPoint3DWithAccuracies> aOriginalPoints,
                                                  IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList = null)
        {
            double[] xyPreviousSegmentSum = new double[aFirstAndLastProbablyWrappedPointList.Count];
            double xyDistanceSum = 0;
            int previousEndPointIndex = 0;
            IPoint3D previousEndPoint = aFirstAndLastProbablyWrappedPointList.First();

            for (int i = 1; i < aFirstAndLastProbablyWrappedPointList.Count; i++)
            {
                xyDistanceSum += aXYSegmentDistances[i - 1];
                bool isCurrentLastPoint = i == aFirstAndLastProbablyWrappedPointList.Count - 1;
                IPoint3D currentPoint = aFirstAndLastProbablyWrappedPointList[i];
                // Adjustability is judged on the original point, so a point with a null or
                // non-adjustable accuracy ends the span; the fixed-height test uses the working
                // list entry.
                bool isCurrentEndPoint = GetIsFixedHeightPoint(currentPoint, aFixedHeightPointList) ||
                                         !IsAdjustable(aOriginalPoints[i]);
                if (isCurrentLastPoint || isCurrentEndPoint)
                {
                    // A zero xy span or a NaN end height makes this NaN or infinite, and
                    // IsNewZValueValid then leaves the points of that span unchanged.
                    double rateOfIncrease = (currentPoint.Z - previousEndPoint.Z) / xyDistanceSum;
                    // Walks back over the points strictly between the previous end point and i;
                    // neither end point is rewritten.
                    for (int fullIndex = i - 1; fullIndex > previousEndPointIndex; fullIndex--)
                    {
                        IPoint3DWithAccuracies originalPoint = aOriginalPoints[fullIndex];
                        if (IsNewZValueValid(previousEndPoint.Z, xyPreviousSegmentSum[fullIndex], rateOfIncrease))
                        {
                            originalPoint.Z = previousEndPoint.Z +
                                              xyPreviousSegmentSum[fullIndex] * rateOfIncrease;
                            originalPoint.AccuracyHeight = EAccuracyHeight.AbsoluteHoehe570;
                        }
                    }
                    previousEndPoint = currentPoint;
                    previousEndPointIndex = i;
                    xyDistanceSum = 0;
                }
                // Stored after the possible reset, so an end point's own entry is 0 and the next
                // span's offsets count from it.
                xyPreviousSegmentSum[i] = xyDistanceSum;
            }
        }

        /// <summary>
        /// The second argument receives the xy offset from xyPreviousSegmentSum; all three values
        /// must be finite for the point to be rewritten.
        /// </summary>
        private bool IsNewZValueValid(double aFirstPoinZValue, double aSegmentZDistance, double aSlope)
        {
            bool isValid = false;

            bool isZPointValueValid = IsValueNeitherInfinityNorNaN(aFirstPoinZValue);
            bool isSegmentZDistanceValueValid = IsValueNeitherInfinityNorNaN(aSegmentZDistance);
            bool isSlopeValueValid = IsValueNeitherInfinityNorNaN(aSlope);

            if (isZPointValueValid && isSegmentZDistanceValueValid && isSlopeValueValid)
            {
                isValid = true;
            }
            return isValid;
        }

        private static bool IsValueNeitherInfinityNorNaN(double aValue)
        {
            return !double.IsInfinity(aValue) && !double.IsNaN(aValue);
        }

        // Protected Methods (4) 

        protected bool IsAdjustable(IPoint3DWithAccuracies aPoint)
        {
            // A point without an accuracy is never adjustable, so it ends a span and keeps its
            // height.
            if (aPoint.AccuracyHeight != null)
            {
                return m_AdjustableAccuracyHeights.Contains(aPoint.AccuracyHeight.Value);
            }
            return false;
        }

        protected bool GetIsFixedHeightPoint(IPoint3D aPoint,
                                             IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList)
        {
            // Without a fixed-height list, for example when no restriction parameters are passed,
            // no point counts as fixed.
            if (aPoint == null || aFixedHeightPointList == null)
            {
                return false;
            }
            // Matched with Enumerable.Contains using default equality on the entries.
            return aFixedHeightPointList.Contains(aPoint);
        }

        /// <summary>
        /// Builds the working list that distances and slopes are read from; it must hold one entry
        /// per original point in the same order, because indices are shared with the original list.
        /// </summary>
        protected abstract IList<IPoint3D> SetupPointList(IEnumerable<IPoint3DWithAccuracies> aPointList,
                                                          IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList);

        protected abstract void ApplyHeightRestrictions<T>(IApplyHeightRestrictionParams<T> aApplyHeightRestrictionParams,
                                                           IEnumerable<T> aPoints)
            where T : class, IPoint3DWithAccuracies;

        // Public Methods (1) 

        public void AdjustHeights(IEnumerable<IPoint3DWithPointAccuraciesAndAttribute> aPoints,
                                  IApplyHeightRestrictionParams<IPoint3DWithPointAccuraciesAndAttribute> aApplyHeightRestrictionParams =
                                      null)
        {
            if (aPoints == null)
            {
                throw new ArgumentNullException();
            }

            // Materialized once, so the same array is first restricted and then interpolated.
            IPoint3DWithPointAccuraciesAndAttribute[] points = aPoints.ToArray();

            // With two points or fewer nothing changes, not even restrictions, since there is no
            // interior point to interpolate.
            if (points.Length > 2)
            {
                ApplyHeightRestrictions(aApplyHeightRestrictionParams, points);
                // The same array is handed on as the list whose points receive new heights. The
                // fixed-height points come from the restriction parameters and are null when the
                // parameters or their RestrictionParams are missing.
                AdjustHeights((IList<IPoint3DWithAccuracies>)points,
                              (IEnumerable<IPoint3DWithAccuracies>)(aApplyHeightRestrictionParams == null
                                  ? null
                                  : aApplyHeightRestrictionParams.RestrictionParams?.Points));
            }
        }

        #endregion Methods 
    }
}
