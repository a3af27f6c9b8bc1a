/*
 * Fills a condition matrix whose get conditions also gate writes. A write is skipped when the
 * point fails the get condition for that axis, so an axis that reads as the default cannot be
 * overwritten.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DWrapperConditionMatrixBuilderWriteableIfNotValueWrapped : Point3DWrapperConditionMatrixBuilderBase
    {
        protected override IPoint3DWrapperConditionMatrix Create(ICondition<IPoint3D> aConditionX, ICondition<IPoint3D> aConditionY, ICondition<IPoint3D> aConditionZ)
        {
            // The get conditions are repeated as set-on-current conditions, and set-on-new stays
            // true. With CreateZToValueIfZIsNoRealNumber, setting Z does nothing while
            // ConditionIsRealNumberZ fails, and once it holds any new value is kept without
            // rollback.
            return Point3DWrapperConditionMatrixFactory.Create(ConditionPointIsNull,
                                                               aConditionX,
                                                               aConditionY,
                                                               aConditionZ,

                                                               aConditionX,
                                                               aConditionY,
                                                               aConditionZ,

                                                               ConditionTrue,
                                                               ConditionTrue,
                                                               ConditionTrue);

        }
    }
}
