/*
 * Searches backward from a segment for the first direction that the accept condition approves, and
 * otherwise returns the null-factory vector.
 */
namespace MIRAVEL.Common.MathStuff
{
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.Rule.Condition;


    public class DirectionByPointSegmentIndexBackward : DirectionByPointSegmentIndexForwardBackwardBase,
                                                        IDirectionByPointSegmentIndex
    {
        public DirectionByPointSegmentIndexBackward(ICondition<IVector3D> aAcceptDirectionStrategy)
            : base(aAcceptDirectionStrategy)
        {
        }

        public IVector3D GetDirection(IEnumerable<IPoint3D> aPoints, int aSegmentIndex)
        {
            var rIsAcceptable = Vector3DNullFactory.Create();
            while (aSegmentIndex >= 0)
            {
                // The postfix decrement passes the current index and then moves one segment back,
                // so a start of 3 tries segments 3, 2, 1 and 0 in that order. A negative start
                // skips the loop entirely and yields the null-factory vector.
                var directionAcceptIndex = DirectionByPointSegmentIndexSimple.GetDirection(aPoints, aSegmentIndex--);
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
