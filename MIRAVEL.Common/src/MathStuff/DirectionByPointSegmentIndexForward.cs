/*
 * Searches forward from a segment for the first direction that the accept condition approves, and
 * otherwise returns the null-factory vector.
 */
namespace MIRAVEL.Common.MathStuff
{
    using System.Collections.Generic;
    using System.Linq;
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.Rule.Condition;


    public class DirectionByPointSegmentIndexForward : DirectionByPointSegmentIndexForwardBackwardBase,
                                                       IDirectionByPointSegmentIndex
    {
        public DirectionByPointSegmentIndexForward(ICondition<IVector3D> aAcceptDirectionStrategy)
            : base(aAcceptDirectionStrategy)
        {
        }

        public IVector3D GetDirection(IEnumerable<IPoint3D> aPoints, int aSegmentIndex)
        {
            var rIsAcceptable = Vector3DNullFactory.Create();
            while (aSegmentIndex + 1 < aPoints.Count())
            {
                // The postfix increment passes the current index and then moves on. With five
                // points and a start of 1, segments 1, 2 and 3 are tried; segment 3 is the last
                // because 4 + 1 is not below 5. A negative start still enters the loop: the simple
                // strategy returns the null-factory vector for it, and if Check rejects that, the
                // scan moves on to segment 0.
                var directionAcceptIndex =
                    DirectionByPointSegmentIndexSimple.GetDirection(aPoints, aSegmentIndex++);
                if (m_AcceptDirectionStrategy.Check(directionAcceptIndex))
                {
                    rIsAcceptable = directionAcceptIndex;
                    break;
                }
            }

            return rIsAcceptable;
        }
    }
}
