/*
 * Two-step construction: fix the distance threshold here, then call Create on the returned factory
 * with each base position.
 */
namespace MIRAVEL.Common.Interface.Rule.Condition.Point3D
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionPoint3DDistanceFactoryBuilder
    {
        IConditionPoint3DDistanceAbstractFactory CreateDistanceLessEqual(double aMaxDistance);
        IConditionPoint3DDistanceAbstractFactory CreateDistanceGreater(double aMinDistance);
    }
}
