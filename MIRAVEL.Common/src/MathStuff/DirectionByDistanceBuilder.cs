/*
 * Builds DirectionByDistance instances whose segment strategy comes from an
 * IDirectionByPointSegmentIndexBuilder fetched lazily from the container. Each method passes its
 * length threshold to the matching segment-index builder method, together with the angle tolerance
 * in the NonZ variants, and wraps the result. Every call creates a new object graph, so the
 * returned instances share nothing with each other.
 */
namespace MIRAVEL.Common.MathStuff
{
    using MIRAVEL.Common.Interface.MathStuff;


    public class DirectionByDistanceBuilder : IDirectionByDistanceBuilder
    {
        private IDirectionByPointSegmentIndexBuilder m_DirectionByPointSegmentIndexBuilder;

        /// <summary>
        /// Wraps a composite that tries the forward search first and falls back to the backward
        /// search; both accept only vectors that pass the length condition.
        /// </summary>
        public IDirectionByDistance CreateForwardBackwardVectorLengthGE(double aMinimumVectorLength)
        {
            var directionByPointSegmentIndex =
                DirectionByPointSegmentIndexBuilder.CreateForwardBackwardAcceptVectorLengthGE(aMinimumVectorLength);
            return new DirectionByDistance(directionByPointSegmentIndex);
        }

        public IDirectionByDistance CreateForwardBackwardVectorLengthGENonZ(double aMinimumVectorLength, IAngle aZDirectionTolerance)
        {
            var directionByPointSegmentIndex = DirectionByPointSegmentIndexBuilder.CreateForwardBackwardAcceptVectorLengthGENonZ(aMinimumVectorLength, aZDirectionTolerance);
            return new DirectionByDistance(directionByPointSegmentIndex);
        }

        /// <summary>
        /// Backward-only search: it scans from the distance's segment toward the start of the
        /// sequence.
        /// </summary>
        public IDirectionByDistance CreateBackwardVectorLengthGENonZ(double aMinimumVectorLength, IAngle aZDirectionTolerance)
        {
            var directionByPointSegmentIndex = DirectionByPointSegmentIndexBuilder.CreateBackwardAcceptVectorLengthGENonZ(aMinimumVectorLength, aZDirectionTolerance);
            return new DirectionByDistance(directionByPointSegmentIndex);
        }

        /// <summary>
        /// Forward-only search: it scans from the distance's segment toward the end of the
        /// sequence.
        /// </summary>
        public IDirectionByDistance CreateForwardVectorLengthGENonZ(double aMinimumVectorLength, IAngle aZDirectionTolerance)
        {
            var directionByPointSegmentIndex = DirectionByPointSegmentIndexBuilder.CreateForwardAcceptVectorLengthGENonZ(aMinimumVectorLength, aZDirectionTolerance);
            return new DirectionByDistance(directionByPointSegmentIndex);
        }

        private IDirectionByPointSegmentIndexBuilder DirectionByPointSegmentIndexBuilder
        {
            get
            {
                if (m_DirectionByPointSegmentIndexBuilder == null)
                {
                    m_DirectionByPointSegmentIndexBuilder =
                        Interface.Container.ContainerProvider.Container.GetInstance<IDirectionByPointSegmentIndexBuilder>();
                }

                return m_DirectionByPointSegmentIndexBuilder;
            }
        }
    }
}
