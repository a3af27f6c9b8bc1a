/*
 * Builds conditions on whole IPoint3DList values about RAP points, one depending on the given
 * EInspectionDirection.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.Rule.Condition.Point3DList
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionPoint3DListBuilder
    {
        ICondition<IPoint3DList> CreateContainsRAP();
        ICondition<IPoint3DList> CreateIsFirstPointRAP(EInspectionDirection aInspectionDirection);
    }
}
