/*
 * Declares creating point filters driven by a condition on summed distances, in forward or reverse
 * form, or by a less-or-equal or greater-or-equal index bound.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IPoint3DFilterFactory
    {
        IPoint3DFilter CreateDistanceFilter(ICondition<double> aSummedDistanceCondition);

        IPoint3DFilter CreateDistanceFilterReverse(ICondition<double> aSummedDistanceCondition);

        IPoint3DFilter CreateLessOrEqualIndexFilter(int aIndex);

        IPoint3DFilter CreateGreaterOrEqualIndexFilter(int aIndex);
    }
}
