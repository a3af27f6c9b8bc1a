/*
 * Combines several segment-index strategies. Each worker is asked in turn for a direction at the
 * same segment, and the first vector that passes the composite's own accept condition is returned;
 * workers after that one are not called. If no worker's vector passes, or the worker list is
 * empty, the result comes from Vector3DNullFactory.Create.
 */
namespace MIRAVEL.Common.MathStuff
{
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.Rule.Condition;


    public class DirectionByPointSegmentIndexComposite : DirectionByPointSegmentIndexBase,
                                                         IDirectionByPointSegmentIndex
    {
        private readonly ICondition<IVector3D> m_AcceptStrategy;

        private IEnumerable<IDirectionByPointSegmentIndex> m_Workers;

        public DirectionByPointSegmentIndexComposite(
            ICondition<IVector3D> aAcceptStrategy,
            IEnumerable<IDirectionByPointSegmentIndex> aWorkers)
        {
            m_AcceptStrategy = aAcceptStrategy;
            m_Workers = aWorkers;
        }

        public IVector3D GetDirection(IEnumerable<IPoint3D> aPoints, int aSegmentIndex)
        {
            foreach (var worker in m_Workers)
            {
                var vector = worker.GetDirection(aPoints, aSegmentIndex);
                if (m_AcceptStrategy.Check(vector))
                {
                    return vector;
                }
            }

            return Vector3DNullFactory.Create();
        }
    }
}
