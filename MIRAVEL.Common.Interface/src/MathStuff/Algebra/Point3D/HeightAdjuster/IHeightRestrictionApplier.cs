/*
 * Applies height restriction parameters to a point sequence. The method repeats the class
 * constraint of IApplyHeightRestrictionParams and also requires IPoint3DWithAccuracies.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public interface IHeightRestrictionApplier
    {
        void ApplyHeightRestriction<T>(IApplyHeightRestrictionParams<T> aApplyHeightRestrictionParams,
            IEnumerable<T> aPoints)
            where T : class, IPoint3DWithAccuracies;
    }
}
