/*
 * Bundles restriction parameters for point type T with the height value to apply.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public interface IApplyHeightRestrictionParams<T> where T: class
    {
        IHeightRestrictionParams<T> RestrictionParams { get; }
        double HeightToSet { get; }
    }
}
