/*
 * Prepares the working list for the base interpolation by wrapping only the first and last points,
 * and only when they are adjustable and not fixed or when their Z is NaN; interior points are used
 * as given. Because the base reads end heights from this list, a wrapped end contributes a height
 * of zero to the slope, as the class summary describes. Height restrictions are applied to the
 * original points, and only when parameters are supplied.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.HeightAdjuster
{
    /// <summary>
    /// wraps heights of first and last points as 0, so that the calculated heights of the other points
    /// (normal and interpolated) remain relative to the last and first heights
    /// </summary>
    public class InterpolatedAndUnknownHeightAdjuster : InterpolateHeightAdjusterBase
    {
        #region Methods (4) 

        // Private Methods (1) 

        private IPoint3D WrapZ0WhenAdjustableOrNaN(IPoint3DWithAccuracies aPoint, IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList = null)
        {
            // A fixed-height point keeps its own Z even if its accuracy is adjustable, while a NaN
            // Z is wrapped regardless, so a NaN end height does not feed the slope.
            if ((!GetIsFixedHeightPoint(aPoint, aFixedHeightPointList) && IsAdjustable(aPoint)) || double.IsNaN(aPoint.Z))
            {
                return ZtoZeroWrapperFactory.CreateWrap(aPoint);
            }
            return aPoint;
        }

        // Public Constructors (1) 

        public InterpolatedAndUnknownHeightAdjuster(EAccuracyHeight[] aAdjustableAccuracyHeights) :
            base(aAdjustableAccuracyHeights)
        {
        }

        // Protected Methods (2) 

        protected override IList<IPoint3D> SetupPointList(IEnumerable<IPoint3DWithAccuracies> aPointList, IEnumerable<IPoint3DWithAccuracies> aFixedHeightPointList)
        {
            // Copies the points into a new list and replaces index 0, leaving the caller's array
            // untouched; the public entry guarantees at least three entries.
            List<IPoint3D> pointList = new List<IPoint3D>(aPointList)
                                        {
                                            [0] = WrapZ0WhenAdjustableOrNaN(aPointList.First(), aFixedHeightPointList)
                                        };
            int last = pointList.Count - 1;
            pointList[last] = WrapZ0WhenAdjustableOrNaN(aPointList.Last(), aFixedHeightPointList);

            return pointList;
        }

        protected override void ApplyHeightRestrictions<T>(IApplyHeightRestrictionParams<T> aApplyHeightRestrictionParams,
                                                           IEnumerable<T> aPoints)
        {
            // Without parameters no restriction is applied.
            if (aApplyHeightRestrictionParams != null)
            {
                HeightRestrictionApplier.ApplyHeightRestriction(aApplyHeightRestrictionParams, aPoints);
            }
        }

        #endregion Methods 
    }
}
