/*
 * Writes one given height onto each point that the restriction parameters report as restricted,
 * and sets its height accuracy: FROMGPS for the reference point and VERIFIEDTOZEROHEIGHT for the
 * others. Null entries and points that are not restricted are left unchanged.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public class HeightRestrictionApplier : IHeightRestrictionApplier
    {
        #region IHeightRestrictionApplier Members

        public void ApplyHeightRestriction<T>(IApplyHeightRestrictionParams<T> aApplyHeightRestrictionParams, System.Collections.Generic.IEnumerable<T> aPoints) where T : class, IPoint3DWithAccuracies
        {
            // No points, no parameters or an empty restriction list make the call do nothing.
            if (aPoints == null || aApplyHeightRestrictionParams?.RestrictionParams == null || !aApplyHeightRestrictionParams.RestrictionParams.HasRestrictions)
            {
                return;
            }

            IHeightRestrictionParams<T> lParams = aApplyHeightRestrictionParams.RestrictionParams;
            double lHeightToSet = aApplyHeightRestrictionParams.HeightToSet;
            foreach (T point in aPoints)
            {
                if (point == null || !lParams.IsRestrictedPoint(point))
                {
                    continue;
                }

                point.Z = lHeightToSet;
                // For a class-constrained T, == compares references, so only the very instance
                // held as ReferencePoint gets FROMGPS.
                point.AccuracyHeight = lParams.ReferencePoint == point ? EAccuracyHeight.FROMGPS : EAccuracyHeight.VERIFIEDTOZEROHEIGHT;
            }
        }

        #endregion
    }
}
