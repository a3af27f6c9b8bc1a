/*
 * Creates the segment-index direction strategies: a simple one that reads a single segment,
 * forward and backward searches that step through segments until a condition accepts a vector, and
 * composites that try forward and then backward. Accept conditions come from an
 * IConditionAcceptDirectionBuilder resolved from the container on first use. The GE variants use
 * CreateNotNullLengthGE, and the NonZ variants also pass an angle tolerance to
 * CreateNotNullLengthGENonZ.
 */
namespace MIRAVEL.Common.MathStuff
{
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.Rule.Condition;
    using MIRAVEL.Common.Interface.Rule.Condition.AcceptDirection;
    using MIRAVEL.Common.MathStuff;


    public class DirectionByPointSegmentIndexBuilder : IDirectionByPointSegmentIndexBuilder
    {
        private IConditionAcceptDirectionBuilder m_ConditionAcceptDirectionBuilder;

        /// <summary>
        /// Returns a new instance on each call; the forward and backward searches get their
        /// per-segment strategy through the container-registered builder's CreateSimple.
        /// </summary>
        public IDirectionByPointSegmentIndex CreateSimple()
        {
            return new DirectionByPointSegmentIndexSimple();
        }

        public IDirectionByPointSegmentIndex CreateForwardAcceptVectorLengthGE(double aMinimumVectorLength)
        {
            var acceptCondition = ConditionAcceptDirectionBuilder.CreateNotNullLengthGE(aMinimumVectorLength);
            return new DirectionByPointSegmentIndexForward(acceptCondition);
        }

        public IDirectionByPointSegmentIndex CreateBackwardAcceptVectorLengthGE(double aMinimumVectorLength)
        {
            var acceptCondition = ConditionAcceptDirectionBuilder.CreateNotNullLengthGE(aMinimumVectorLength);
            return new DirectionByPointSegmentIndexBackward(acceptCondition);
        }

        public IDirectionByPointSegmentIndex CreateForwardBackwardAcceptVectorLengthGE(double aMinimumVectorLength)
        {
            // The composite gets its own condition instance, built with the same threshold as the
            // workers' conditions, and re-checks each worker's result with it. That re-check is
            // how a worker's failure is detected, because a failed worker returns the null-factory
            // vector rather than nothing.
            var directionAcceptCondition = ConditionAcceptDirectionBuilder.CreateNotNullLengthGE(aMinimumVectorLength);
            var directionAcceptAlgorithmForward = CreateForwardAcceptVectorLengthGE(aMinimumVectorLength);
            var directionAcceptAlgorithmBackward = CreateBackwardAcceptVectorLengthGE(aMinimumVectorLength);

            // Order matters, because the composite tries workers in list order: a forward match
            // wins, and the backward search only runs when the forward one yields nothing
            // acceptable. Example: with at least six points, acceptable segments 1 and 4, and a
            // start index of 2, the forward worker rejects 2 and 3 and returns segment 4.
            IEnumerable<IDirectionByPointSegmentIndex> workerList =
                new List<IDirectionByPointSegmentIndex> { directionAcceptAlgorithmForward, directionAcceptAlgorithmBackward };

            return new DirectionByPointSegmentIndexComposite(directionAcceptCondition, workerList);
        }

        public IDirectionByPointSegmentIndex CreateForwardAcceptVectorLengthGENonZ(
            double aMinimumVectorLength,
            IAngle aZDirectionTolerance)
        {
            var acceptCondition =
                ConditionAcceptDirectionBuilder.CreateNotNullLengthGENonZ(aMinimumVectorLength, aZDirectionTolerance);
            return new DirectionByPointSegmentIndexForward(acceptCondition);
        }

        public IDirectionByPointSegmentIndex CreateBackwardAcceptVectorLengthGENonZ(
            double aMinimumVectorLength,
            IAngle aZDirectionTolerance)
        {
            var acceptCondition =
                ConditionAcceptDirectionBuilder.CreateNotNullLengthGENonZ(aMinimumVectorLength, aZDirectionTolerance);
            return new DirectionByPointSegmentIndexBackward(acceptCondition);
        }

        public IDirectionByPointSegmentIndex CreateForwardBackwardAcceptVectorLengthGENonZ(
            double aMinimumVectorLength,
            IAngle aZDirectionTolerance)
        {
            // Same assembly as the GE composite, except that every condition also receives the Z
            // tolerance angle.
            var directionAcceptCondition =
                ConditionAcceptDirectionBuilder.CreateNotNullLengthGENonZ(aMinimumVectorLength, aZDirectionTolerance);
            var directionAcceptAlgorithmForward =
                CreateForwardAcceptVectorLengthGENonZ(aMinimumVectorLength, aZDirectionTolerance);
            var directionAcceptAlgorithmBackward =
                CreateBackwardAcceptVectorLengthGENonZ(aMinimumVectorLength, aZDirectionTolerance);

            IEnumerable<IDirectionByPointSegmentIndex> workerList =
                new List<IDirectionByPointSegmentIndex> { directionAcceptAlgorithmForward, directionAcceptAlgorithmBackward };

            return new DirectionByPointSegmentIndexComposite(directionAcceptCondition, workerList);
        }

        private IConditionAcceptDirectionBuilder ConditionAcceptDirectionBuilder
        {
            get
            {
                // Resolved once and cached per builder instance.
                if (m_ConditionAcceptDirectionBuilder == null)
                {
                    m_ConditionAcceptDirectionBuilder =
                        Interface.Container.ContainerProvider.Container.GetInstance<IConditionAcceptDirectionBuilder>();
                }

                return m_ConditionAcceptDirectionBuilder;
            }
        }
    }
}
