/*
 * Finds a direction vector along a point sequence at a given distance. The distance is first
 * turned into a segment index, and the injected strategy then derives the direction from that
 * segment. Both steps receive the same points, so the sequence must be enumerable more than once.
 */
namespace MIRAVEL.Common.MathStuff
{
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface.MathStuff;


    public class DirectionByDistance : IDirectionByDistance
    {
        private IDirectionByPointSegmentIndex m_DirectionByPointSegmentIndex;

        private IPointSegmentIndexByDistance m_PointSegmentIndexByDistance;

        public DirectionByDistance(IDirectionByPointSegmentIndex aDirectionByPointSegmentIndex)
        {
            m_DirectionByPointSegmentIndex = aDirectionByPointSegmentIndex;
        }

        public IVector3D GetDirection(IEnumerable<IPoint3D> aPoints, double aDistance)
        {
            var segmentIndex = PointSegmentIndexByDistance.GetSegmentIndex(aPoints, aDistance);
            return m_DirectionByPointSegmentIndex.GetDirection(aPoints, segmentIndex);
        }

        private IPointSegmentIndexByDistance PointSegmentIndexByDistance
        {
            get
            {
                if (m_PointSegmentIndexByDistance == null)
                {
                    // Resolved from the container on first use and cached for later calls, so the
                    // container must be configured before the first GetDirection call.
                    var factory =
                        Interface.Container.ContainerProvider.Container.GetInstance<IPointSegmentIndexByDistanceBuilder>();
                    m_PointSegmentIndexByDistance = factory.CreateLessZeroToIndexNegativeOne();
                }

                return m_PointSegmentIndexByDistance;
            }
        }
    }
}
