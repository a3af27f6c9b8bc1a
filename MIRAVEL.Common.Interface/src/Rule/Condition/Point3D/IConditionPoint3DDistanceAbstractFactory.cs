/*
 * Produces an ICondition<IPoint3D> relative to a base position; the distance rule is chosen when
 * the factory is obtained.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.Rule.Condition.Point3D
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionPoint3DDistanceAbstractFactory
    {
        ICondition<IPoint3D> Create(IPoint3D aBasicPosition);
    }
}
