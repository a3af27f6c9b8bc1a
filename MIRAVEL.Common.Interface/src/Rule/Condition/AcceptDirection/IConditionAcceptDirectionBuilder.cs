/*
 * Declares a builder whose methods each return a reusable ICondition<IVector3D>, configured by a
 * minimum vector length, an IAngle Z tolerance, or both.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.Rule.Condition.AcceptDirection
{
    public interface IConditionAcceptDirectionBuilder
    {
        ICondition<IVector3D> CreateNotNullLengthGE(double aMinimumVectorLength);
        ICondition<IVector3D> CreateNotNullNonZ(IAngle aZDirectionTolerance);
        ICondition<IVector3D> CreateNotNullLengthGENonZ(double aMinimumVectorLength, IAngle aZDirectionTolerance);
    }
}
