/*
 * Turns sets of conditions into Point3DWrapperConditionMatrix instances through three overloads
 * that pass their arguments on unchanged. Point3DWrapperBase uses a matrix in four ways. The null
 * condition drives IsNull, the get conditions choose between the real value and the default, and
 * set-on-current conditions must hold before a write. Set-on-new conditions are checked after a
 * tentative write, and the old value is restored if they fail.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DWrapperConditionMatrixFactory : IPoint3DWrapperConditionMatrixFactory
    {
        /// <summary>
        /// Passes a null condition and one general condition straight to the two-argument
        /// constructor.
        /// </summary>
        public IPoint3DWrapperConditionMatrix Create(ICondition<IPoint3D> aConditionPointIsNull, ICondition<IPoint3D> aConditionGeneral)
        {
            return new Point3DWrapperConditionMatrix(aConditionPointIsNull, aConditionGeneral);
        }

        /// <summary>
        /// Passes one condition per role (get, set-on-current, set-on-new) to the matching
        /// constructor.
        /// </summary>
        public IPoint3DWrapperConditionMatrix Create(ICondition<IPoint3D> aConditionPointIsNull, ICondition<IPoint3D> aConditionGet, ICondition<IPoint3D> aConditionCanSetOnCurrentValue, ICondition<IPoint3D> aConditionCanSetOnNewValue)
        {
            return new Point3DWrapperConditionMatrix(aConditionPointIsNull, aConditionGet, aConditionCanSetOnCurrentValue, aConditionCanSetOnNewValue);

        }

        /// <summary>
        /// Arguments are grouped by role, X then Y then Z within each group; swapping two arguments
        /// of the same type compiles but silently changes which axis a condition controls.
        /// </summary>
        public IPoint3DWrapperConditionMatrix Create(ICondition<IPoint3D> aConditionPointIsNull, ICondition<IPoint3D> aConditionGetX, ICondition<IPoint3D> aConditionGetY, ICondition<IPoint3D> aConditionGetZ, ICondition<IPoint3D> aConditionCanSetOnCurrentValueX, ICondition<IPoint3D> aConditionCanSetOnCurrentValueY, ICondition<IPoint3D> aConditionCanSetOnCurrentValueZ, ICondition<IPoint3D> aConditionCanSetOnNewValueX, ICondition<IPoint3D> aConditionCanSetOnNewValueY, ICondition<IPoint3D> aConditionCanSetOnNewValueZ)
        {
            return new Point3DWrapperConditionMatrix(aConditionPointIsNull, 
                                                     aConditionGetX, 
                                                     aConditionGetY, 
                                                     aConditionGetZ, 

                                                     aConditionCanSetOnCurrentValueX, 
                                                     aConditionCanSetOnCurrentValueY, 
                                                     aConditionCanSetOnCurrentValueZ, 

                                                     aConditionCanSetOnNewValueX, 
                                                     aConditionCanSetOnNewValueY, 
                                                     aConditionCanSetOnNewValueZ);
        }
    }
}
