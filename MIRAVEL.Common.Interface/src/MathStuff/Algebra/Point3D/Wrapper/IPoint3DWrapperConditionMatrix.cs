/*
 * Holds the conditions a point wrapper consults: one for a null point and, for each of the X, Y
 * and Z axes, one that gates reads and two that gate writes, judged on the current value or on the
 * new value.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DWrapperConditionMatrix
    {
        ICondition<IPoint3D> ConditionPointIsNull { get; }

        ICondition<IPoint3D> ConditionGetX { get; }
        ICondition<IPoint3D> ConditionCanSetOnCurrentValueX { get; }
        ICondition<IPoint3D> ConditionCanSetOnNewValueX { get; }

        ICondition<IPoint3D> ConditionGetY { get; }
        ICondition<IPoint3D> ConditionCanSetOnCurrentValueY { get; }
        ICondition<IPoint3D> ConditionCanSetOnNewValueY { get; }

        ICondition<IPoint3D> ConditionGetZ { get; }
        ICondition<IPoint3D> ConditionCanSetOnCurrentValueZ { get; }
        ICondition<IPoint3D> ConditionCanSetOnNewValueZ { get; }
    }
}
