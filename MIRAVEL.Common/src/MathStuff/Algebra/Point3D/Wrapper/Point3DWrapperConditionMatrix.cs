/*
 * Holds ten conditions on a point that govern a point wrapper: one for a null point, and for each
 * axis a get condition, a can-set condition on the current value and a can-set condition on the
 * new value. The shorter constructors fill the ten slots by sharing conditions, and all slots are
 * set only at construction.
 */
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DWrapperConditionMatrix : IPoint3DWrapperConditionMatrix
    {

        #region constructors

        /// <summary>
        /// Uses the general condition for all nine axis slots; only the null-point condition
        /// differs.
        /// </summary>
        public Point3DWrapperConditionMatrix(ICondition<IPoint3D> aConditionPointIsNull, ICondition<IPoint3D> aConditionGeneral) : this(aConditionPointIsNull, aConditionGeneral, aConditionGeneral, aConditionGeneral, aConditionGeneral, aConditionGeneral, aConditionGeneral, aConditionGeneral, aConditionGeneral, aConditionGeneral)
        {
        }

        /// <summary>
        /// Shares each condition across X, Y and Z: the get condition for all three getters, and
        /// likewise the current-value and new-value conditions.
        /// </summary>
        public Point3DWrapperConditionMatrix(ICondition<IPoint3D> aConditionPointIsNull, ICondition<IPoint3D> aConditionGet, ICondition<IPoint3D> aConditionCanSetOnCurrentValue, ICondition<IPoint3D> aConditionCanSetOnNewValue) : this(aConditionPointIsNull, aConditionGet, aConditionGet, aConditionGet, aConditionCanSetOnCurrentValue, aConditionCanSetOnCurrentValue, aConditionCanSetOnCurrentValue, aConditionCanSetOnNewValue, aConditionCanSetOnNewValue, aConditionCanSetOnNewValue)
        {
        }

        /// <summary>
        /// Arguments are ordered by condition kind, then by axis X, Y, Z, unlike the per-axis
        /// grouping of the properties below, so positional calls must follow this order.
        /// </summary>
        public Point3DWrapperConditionMatrix(ICondition<IPoint3D> aConditionPointIsNull, ICondition<IPoint3D> aConditionGetX, ICondition<IPoint3D> aConditionGetY, ICondition<IPoint3D> aConditionGetZ, ICondition<IPoint3D> aConditionCanSetOnCurrentValueX, ICondition<IPoint3D> aConditionCanSetOnCurrentValueY, ICondition<IPoint3D> aConditionCanSetOnCurrentValueZ, ICondition<IPoint3D> aConditionCanSetOnNewValueX, ICondition<IPoint3D> aConditionCanSetOnNewValueY, ICondition<IPoint3D> aConditionCanSetOnNewValueZ)
        {
            ConditionPointIsNull = aConditionPointIsNull;
            ConditionGetX = aConditionGetX;
            ConditionGetY = aConditionGetY;
            ConditionGetZ = aConditionGetZ;
            ConditionCanSetOnCurrentValueX = aConditionCanSetOnCurrentValueX;
            ConditionCanSetOnCurrentValueY = aConditionCanSetOnCurrentValueY;
            ConditionCanSetOnCurrentValueZ = aConditionCanSetOnCurrentValueZ;
            ConditionCanSetOnNewValueX = aConditionCanSetOnNewValueX;
            ConditionCanSetOnNewValueY = aConditionCanSetOnNewValueY;
            ConditionCanSetOnNewValueZ = aConditionCanSetOnNewValueZ;
        }

        #endregion

        /// <summary>
        /// The private setters are only assigned in the constructor, so a matrix does not change
        /// after construction.
        /// </summary>
        public ICondition<IPoint3D> ConditionPointIsNull { get; private set; }
        public ICondition<IPoint3D> ConditionGetX { get; private set; }
        public ICondition<IPoint3D> ConditionCanSetOnCurrentValueX { get; private set; }
        public ICondition<IPoint3D> ConditionCanSetOnNewValueX { get; private set; }
        public ICondition<IPoint3D> ConditionGetY { get; private set; }
        public ICondition<IPoint3D> ConditionCanSetOnCurrentValueY { get; private set; }
        public ICondition<IPoint3D> ConditionCanSetOnNewValueY { get; private set; }
        public ICondition<IPoint3D> ConditionGetZ { get; private set; }
        public ICondition<IPoint3D> ConditionCanSetOnCurrentValueZ { get; private set; }
        public ICondition<IPoint3D> ConditionCanSetOnNewValueZ { get; private set; }
    }
}
