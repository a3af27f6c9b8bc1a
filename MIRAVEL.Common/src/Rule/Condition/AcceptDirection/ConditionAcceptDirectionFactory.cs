/*
 * Creates the three basic vector conditions: minimum length, closeness to the Z axis, and
 * not-null. Each call returns a new instance.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.AcceptDirection;

namespace MIRAVEL.Common.Rule.Condition.AcceptDirection
{
    public class ConditionAcceptDirectionFactory :
        IConditionAcceptDirectionFactory
    {
        public ICondition<IVector3D> CreateLengthGE(double aMinimumVectorLength)
        {
            return new ConditionAcceptDirectionMinumumVectorLength(aMinimumVectorLength);
        }

        /// <summary>
        /// The returned condition accepts vectors pointing up or down along Z within aTolerance.
        /// </summary>
        public ICondition<IVector3D> CreateZ(IAngle aTolerance)
        {
            return new ConditionAcceptDirectionZ(aTolerance);
        }

        public ICondition<IVector3D> CreateNotNull()
        {
            return new ConditionAcceptDirectionNotNull();
        }
    }
}
