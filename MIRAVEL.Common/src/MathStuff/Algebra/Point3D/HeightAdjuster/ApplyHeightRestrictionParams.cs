/*
 * Immutable pair handed to a height-restriction applier: the height to write and the parameters
 * that select which points receive it.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public class ApplyHeightRestrictionParams<T> : IApplyHeightRestrictionParams<T> where T : class
    {
        public ApplyHeightRestrictionParams(double aHeightToSet, IHeightRestrictionParams<T> aRestrictionParams)
        {

            HeightToSet = aHeightToSet;
            RestrictionParams = aRestrictionParams;
        }

        public IHeightRestrictionParams<T> RestrictionParams { get; }

        public double HeightToSet { get; }
    }
}
