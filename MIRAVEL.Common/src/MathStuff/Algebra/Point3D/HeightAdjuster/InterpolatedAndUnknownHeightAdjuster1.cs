/*
 * Interpolates heights along an ordered point path: each run of adjustable points between two
 * anchors gets heights on the straight line joining the anchors, by distance along the path.
 * Anchors are the first and last points, points in the fixed list and points whose height accuracy
 * is not in the adjustable set. The public overload first writes restriction heights, then passes
 * the restricted points as the fixed list. Segment distances are computed before one pass that
 * back-fills each run and marks it VERIFIEDTODISTANCE.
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
    public class InterpolatedAndUnknownHeightAdjuster1 : IHeightAdjuster
    {
        /// <summary>
        /// Height accuracies that mark a point as interpolatable; a point with any other accuracy,
        /// or with none, is treated as a fixed anchor.
        /// </summary>
        protected readonly EAccuracyHeight[] m_AdjustableAccuracyHeights;

        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        private IPoint3DWrapperFactory m_ZtoZeroWrapperFactory;
        private IHeightRestrictionApplier m_HeightRestrictionApplier;


        /// <summary>
        /// Helpers are resolved from the container on first access and cached in their fields, so
        /// the container only needs them registered before the first adjustment.
        /// </summary>
        private IPoint3DArithmeticHelper Point3DArithmeticHelper => m_Point3DArithmeticHelper ?? (m_Point3DArithmeticHelper = ContainerProvider.GetInstance<IPoint3DArithmeticHelper>());
        protected IPoint3DWrapperFactory ZtoZeroWrapperFactory => m_ZtoZeroWrapperFactory ??
                                                                   (m_ZtoZeroWrapperFactory =
                                                                    ContainerProvider.GetInstance<IPoint3DWrapperFactoryBuilderBuilder>()
                                                                                         .CreateWriteable()
                                                                                         .CreateZToZeroFactory());

        protected IHeightRestrictionApplier HeightRestrictionApplier => m_HeightRestrictionApplier ??
                                                                        (m_HeightRestrictionApplier = ContainerProvider.GetInstance<IHeightRestrictionApplier>());

        #region constructors

        public InterpolatedAndUnknownHeightAdjuster1(EAccuracyHeight[] aAdjustableAccuracyHeights)
        {
            m_AdjustableAccuracyHeights = aAdjustableAccuracyHeights;
        }

        #endregion

        #region public methods

        private void AdjustHeights(IList<IPoint3DWithAccuracies> aPoints, IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList = null)
        {
            double[] lXYSegmentDistances = DetermineXYSegmentDistances(aPoints);
            AdjustHeightsWithLinearSlope(aPoints, lXYSegmentDistances, aFixedHeightPointList);
        }

        public void AdjustHeights<T>(IEnumerable<T> aPoints, IApplyHeightRestrictionParams<T> aApplyHeightRestrictionParams = null) where T : class, IPoint3DWithAccuracies
        {
            
        }

        public void AdjustHeights(IEnumerable<IPoint3DWithPointAccuraciesAndAttribute> aPoints, IApplyHeightRestrictionParams<IPoint3DWithPointAccuraciesAndAttribute> aApplyHeightRestrictionParams = null)
        {
            if (aPoints == null)
            {
                throw new ArgumentNullException();
            }

            // Materialized once so the sequence is enumerated a single time and can be indexed by
            // the later passes.
            IPoint3DWithPointAccuraciesAndAttribute[] lPoints = aPoints.ToArray();
            // With two or fewer points nothing lies between the end points, so the input is
            // returned untouched and restriction heights are not applied either.
            if (lPoints.Length <= 2)
            {
                return;
            }

            // Restriction heights must be written before interpolation, because the restricted
            // points then serve as anchors whose new Z values define the slopes.
            ApplyHeightRestrictions(aApplyHeightRestrictionParams, lPoints);
            // Passing the restricted points as the fixed list keeps interpolation from overwriting
            // the heights just set on them.
            AdjustHeights(lPoints, aApplyHeightRestrictionParams?.RestrictionParams?.Points);
        }

        #endregion

        #region protected methods

        protected void ApplyHeightRestrictions(IApplyHeightRestrictionParams<IPoint3DWithPointAccuraciesAndAttribute> aApplyHeightRestrictionParams, IEnumerable<IPoint3DWithPointAccuraciesAndAttribute> aPoints)
        {
            if (aApplyHeightRestrictionParams != null)
            {
                HeightRestrictionApplier.ApplyHeightRestriction(aApplyHeightRestrictionParams, aPoints);
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Entry k holds the distance between points k and k+1, computed by the arithmetic helper
        /// on wrappers from ZtoZeroWrapperFactory; the last entry is never written and stays 0.
        /// Each middle point's wrapper is reused as the start of the next segment, so every point
        /// is wrapped exactly once.
        /// </summary>
        private double[] DetermineXYSegmentDistances(IList<IPoint3DWithAccuracies> aPoints)
        {
            double[] lXYSegmentDistances = new double[aPoints.Count];
            IPoint3D lSegmentEndPoint = null;
            for (int i = 1; i < aPoints.Count; i++)
            {
                IPoint3D lSegmentStartPoint;
                IPoint3D lUpdatedSegmentEndPoint;
                if (i < (aPoints.Count - 1))
                {
                    //zu interpolierende Punkte
                    IPoint3D lPoint3D = ZtoZeroWrapperFactory.CreateWrap(aPoints[i]);
                    if (i == 1)
                    {
                        lSegmentStartPoint = ZtoZeroWrapperFactory.CreateWrap(aPoints.First());
                        lUpdatedSegmentEndPoint = lPoint3D;
                    }
                    else
                    {
                        lSegmentStartPoint = lSegmentEndPoint;
                        lUpdatedSegmentEndPoint = lPoint3D;
                    }

                    lSegmentEndPoint = lPoint3D;
                }
                else
                {
                    //Endpunkt der letzten Interpolationsstrecke
                    lSegmentStartPoint = lSegmentEndPoint;
                    lUpdatedSegmentEndPoint = ZtoZeroWrapperFactory.CreateWrap(aPoints.Last());
                }
                //calculate Distance of ith segment
                lXYSegmentDistances[i - 1] = Point3DArithmeticHelper.Distance(lSegmentStartPoint, lUpdatedSegmentEndPoint);
            }
            return lXYSegmentDistances;
        }

        /// <summary>
        /// lZDists[i] is the distance along the path from the current anchor to point i. Example: Z
        /// values 10, 0, 0, 16 with the middle two adjustable and segments 1, 2, 3; at i=3 the run
        /// is 6, the slope is (16-10)/6 = 1, so point 2 becomes 10+3*1 = 13 and point 1 becomes 11.
        /// </summary>
        private void AdjustHeightsWithLinearSlope(IList<IPoint3DWithAccuracies> aPoints, double[] aXYSegmentDistances, IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList = null)
        {
            double[] lZDists = new double[aPoints.Count];
            double lCurrDist = 0d;
            int lIndFirstPoint = 0;
            IPoint3DWithAccuracies lPointFirst = aPoints.First();
            List<IPoint3DWithAccuracies> lAdjustablePoints = new List<IPoint3DWithAccuracies>(aPoints);

            for (int i = 1; i < aPoints.Count; i++)
            {
                lCurrDist = lCurrDist + aXYSegmentDistances[i - 1];
                bool lIsLastPoint = i == (aPoints.Count - 1);
                IPoint3DWithAccuracies lPoint = aPoints[i];
                // lAdjustablePoints[i] is the same object as lPoint; index 0 becomes the initial
                // anchor without this check.
                bool lIsFixedHeightPoint = GetIsFixedHeightPoint(lPoint, aFixedHeightPointList) || !IsAdjustable(lAdjustablePoints[i]);
                bool lNextFixedHeightPoint = lIsLastPoint || lIsFixedHeightPoint;
                if (lNextFixedHeightPoint)
                {
                    // If the two anchors coincide, lCurrDist is 0 and the slope becomes infinite
                    // or NaN, which IsNewZValueValid rejects, so the points between keep their
                    // heights.
                    double lSlope = (lPoint.Z - lPointFirst.Z) / lCurrDist;
                    // Walks back over the points strictly between the previous anchor and this
                    // one; adjacent anchors make this loop empty.
                    for (int j = i - 1; j > lIndFirstPoint; j--)
                    {
                        var lPointToAdjust = lAdjustablePoints[j];
                        if (IsNewZValueValid(lPointFirst.Z, lZDists[j], lSlope))
                        {
                            lPointToAdjust.Z = lPointFirst.Z + lZDists[j] * lSlope;
                            lPointToAdjust.AccuracyHeight = EAccuracyHeight.VERIFIEDTODISTANCE;
                        }
                        
                    }
                    lPointFirst = lPoint;
                    lIndFirstPoint = i;
                    lCurrDist = 0;
                }
                lZDists[i] = lCurrDist;
            }
        }

        /// <summary>
        /// Rejects any non-finite input, so an unusable anchor height or slope leaves the point's
        /// height and accuracy unchanged.
        /// </summary>
        private bool IsNewZValueValid(double aFirstPoinZValue, double aSegmentZDistance, double aSlope)
        {
            bool lIsValid = false;
            if (IsValueNeitherInfinityNorNaN(aFirstPoinZValue) && IsValueNeitherInfinityNorNaN(aSegmentZDistance) && IsValueNeitherInfinityNorNaN(aSlope))
            {
                lIsValid = true;
            }
           

            return lIsValid;
        }

        private static bool IsValueNeitherInfinityNorNaN(double aValue)
        {
            return !(double.IsInfinity(aValue) || double.IsNaN(aValue));
            
        }
        #endregion

        #region protected methods

        protected bool IsAdjustable(IPoint3DWithAccuracies aPoint)
        {
            if (aPoint.AccuracyHeight.HasValue)
            {
                return m_AdjustableAccuracyHeights.Contains(aPoint.AccuracyHeight.Value);
            }
            return false;
        }

        /// <summary>
        /// A null point or a null list means the point is not fixed.
        /// </summary>
        protected bool GetIsFixedHeightPoint(IPoint3D aPoint, IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList)
        {
            if (aPoint == null || aFixedHeightPointList == null)
            {
                return false;
            }

            return aFixedHeightPointList.Contains(aPoint);
        }

        #endregion
    }
}
