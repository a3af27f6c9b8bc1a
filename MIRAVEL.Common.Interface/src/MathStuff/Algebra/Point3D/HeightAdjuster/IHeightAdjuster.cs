/*
 * Adjusts the heights of a sequence of points that carry accuracies and attributes; AdjustHeights
 * returns nothing, so its effect shows only as a side effect.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public interface IHeightAdjuster
    {
        void AdjustHeights(IEnumerable<IPoint3DWithPointAccuraciesAndAttribute> aPoints, 
            IApplyHeightRestrictionParams<IPoint3DWithPointAccuraciesAndAttribute> aApplyHeightRestrictionParams = null);
    }
}
