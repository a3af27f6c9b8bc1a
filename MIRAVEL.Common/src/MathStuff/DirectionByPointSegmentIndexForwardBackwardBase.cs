/*
 * Shared base for the forward and backward searches. It stores the accept condition that
 * subclasses test against, and supplies on demand the per-segment strategy they call for each
 * candidate segment. That strategy comes from the container's IDirectionByPointSegmentIndexBuilder
 * via CreateSimple. Both the builder and the strategy are resolved on first use and cached per
 * instance, so each search object holds its own copy.
 */
namespace MIRAVEL.Common.MathStuff
{
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.Rule.Condition;


    public abstract class DirectionByPointSegmentIndexForwardBackwardBase : DirectionByPointSegmentIndexBase
    {
        private IDirectionByPointSegmentIndex m_DirectionByPointSegmentIndex;

        private IDirectionByPointSegmentIndexBuilder m_DirectionByPointSegmentIndexFactory;

        /// <summary>
        /// Set once by the constructor and read by subclasses for every candidate vector.
        /// </summary>
        protected ICondition<IVector3D> m_AcceptDirectionStrategy;

        protected DirectionByPointSegmentIndexForwardBackwardBase(ICondition<IVector3D> aAcceptDirectionStrategy)
        {
            m_AcceptDirectionStrategy = aAcceptDirectionStrategy;
        }

        private IDirectionByPointSegmentIndexBuilder DirectionByPointSegmentIndexFactory
        {
            get
            {
                if (m_DirectionByPointSegmentIndexFactory == null)
                {
                    m_DirectionByPointSegmentIndexFactory =
                        Interface.Container.ContainerProvider.Container.GetInstance<IDirectionByPointSegmentIndexBuilder>();
                }

                return m_DirectionByPointSegmentIndexFactory;
            }
        }

        protected IDirectionByPointSegmentIndex DirectionByPointSegmentIndexSimple
        {
            get
            {
                if (m_DirectionByPointSegmentIndex == null)
                {
                    m_DirectionByPointSegmentIndex = DirectionByPointSegmentIndexFactory.CreateSimple();
                }

                return m_DirectionByPointSegmentIndex;
            }
        }
    }
}
