/*
 * Fills a condition matrix from the chosen get conditions and leaves every write open. Reads go
 * through the given conditions, while both set stages are ConditionTrue, so Point3DWrapperBase
 * writes the new value and never restores the old one.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DWrapperConditionMatrixBuilderWriteable : Point3DWrapperConditionMatrixBuilderBase
    {
        protected override IPoint3DWrapperConditionMatrix Create(ICondition<IPoint3D> aConditionX, ICondition<IPoint3D> aConditionY, ICondition<IPoint3D> aConditionZ)
        {
            // Argument order is null check, get X/Y/Z, set-on-current X/Y/Z, set-on-new X/Y/Z.
            // With CreateZToValue, reading Z yields the default, yet setting Z still changes the
            // wrapped point.
            return Point3DWrapperConditionMatrixFactory.Create(ConditionPointIsNull, 
                                                               aConditionX, 
                                                               aConditionY, 
                                                               aConditionZ, 

                                                               ConditionTrue,
                                                               ConditionTrue,
                                                               ConditionTrue,

                                                               ConditionTrue,
                                                               ConditionTrue,
                                                               ConditionTrue);

        }
    }
}
