/*
 * Builds condition matrices at three levels of detail, from one shared condition up to a separate
 * condition for each of the ten slots.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DWrapperConditionMatrixFactory
    {
        IPoint3DWrapperConditionMatrix Create(ICondition<IPoint3D> aConditionPointIsNull, ICondition<IPoint3D> aConditionGeneral);
        IPoint3DWrapperConditionMatrix Create(ICondition<IPoint3D> aConditionPointIsNull, ICondition<IPoint3D> aConditionGet, ICondition<IPoint3D> aConditionCanSetOnCurrentValue, ICondition<IPoint3D> aConditionCanSetOnNewValue);
        /// <summary>
        /// Parameters are grouped by kind (get, current value, new value) and then by axis, unlike
        /// the matrix, which groups by axis first.
        /// </summary>
        IPoint3DWrapperConditionMatrix Create(ICondition<IPoint3D> aConditionPointIsNull, 
            ICondition<IPoint3D> aConditionGetX, ICondition<IPoint3D> aConditionGetY, ICondition<IPoint3D> aConditionGetZ,
            ICondition<IPoint3D> aConditionCanSetOnCurrentValueX, ICondition<IPoint3D> aConditionCanSetOnCurrentValueY, ICondition<IPoint3D> aConditionCanSetOnCurrentValueZ,
            ICondition<IPoint3D> aConditionCanSetOnNewValueX, ICondition<IPoint3D> aConditionCanSetOnNewValueY, ICondition<IPoint3D> aConditionCanSetOnNewValueZ);
    }
}
