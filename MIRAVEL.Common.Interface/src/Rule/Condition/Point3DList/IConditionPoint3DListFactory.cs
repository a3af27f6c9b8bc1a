/*
 * Adapts a condition over IEnumerable<IPoint3D> into a condition over IPoint3DList.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.Rule.Condition.Point3DList
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionPoint3DListFactory
    {
        ICondition<IPoint3DList> Create(ICondition<IEnumerable<IPoint3D>> aCondition);
    }
}
