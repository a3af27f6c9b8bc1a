/*
 * Builds composite acceptance conditions for 3D vectors by putting basic checks into a list and
 * AND-ing them. The basic checks are not-null, minimum length, and not near the Z axis. The not-Z
 * check is the negation of the Z-direction condition from the factory. Both factories are taken
 * from ContainerProvider.Container on first use and cached in their fields. The not-null check is
 * always added first, so with an AND that stops at the first false result, the later checks are
 * not reached for a vector flagged IsNull.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.AcceptDirection;

namespace MIRAVEL.Common.Rule.Condition.AcceptDirection
{
    public class ConditionAcceptDirectionBuilder :
        IConditionAcceptDirectionBuilder
    {
        /// <summary>
        /// Null until the BooleanConditionFactory property first resolves it.
        /// </summary>
        private IBooleanConditionFactory m_booleanConditionFactory;
        /// <summary>
        /// Null until the ConditionAcceptDirectionFactory property first resolves it.
        /// </summary>
        private IConditionAcceptDirectionFactory m_ConditionAcceptDirectionFactory;

        /// <summary>
        /// Accepts a non-null vector whose length is at least aMinimumVectorLength. For example,
        /// with a minimum of 2.0, a vector of length 1.5 is rejected and one of length 2.0 is
        /// accepted.
        /// </summary>
        public ICondition<IVector3D> CreateNotNullLengthGE(double aMinimumVectorLength)
        {
            var conditionList = new List<ICondition<IVector3D>>();
            conditionList.Add(ConditionAcceptDirectionFactory.CreateNotNull());
            conditionList.Add(ConditionAcceptDirectionFactory.CreateLengthGE(aMinimumVectorLength));
            return BooleanConditionFactory.CreateAnd(conditionList);
        }

        /// <summary>
        /// Accepts a non-null vector that lies outside aTolerance of both the positive and the
        /// negative Z direction.
        /// </summary>
        public ICondition<IVector3D> CreateNotNullNonZ(IAngle aTolerance)
        {
            var conditionList = new List<ICondition<IVector3D>>();
            conditionList.Add(ConditionAcceptDirectionFactory.CreateNotNull());
            conditionList.Add(CreateConditionNonZ(aTolerance));
            return BooleanConditionFactory.CreateAnd(conditionList);
        }

        /// <summary>
        /// Combines all three checks in the order not-null, length, not-Z. A vector must pass every
        /// one of them.
        /// </summary>
        public ICondition<IVector3D> CreateNotNullLengthGENonZ(double aMinimumVectorLength, IAngle aZDirectionTolerance)
        {
            var conditionList = new List<ICondition<IVector3D>>();
            conditionList.Add(ConditionAcceptDirectionFactory.CreateNotNull());
            conditionList.Add(ConditionAcceptDirectionFactory.CreateLengthGE(aMinimumVectorLength));
            conditionList.Add(CreateConditionNonZ(aZDirectionTolerance));
            return BooleanConditionFactory.CreateAnd(conditionList);
        }

        /// <summary>
        /// Negates the Z condition. Vectors whose angle to either Z direction is within the
        /// tolerance are rejected, and all other vectors pass this part.
        /// </summary>
        private ICondition<IVector3D> CreateConditionNonZ(IAngle aTolerance)
        {
            var conditionZ = ConditionAcceptDirectionFactory.CreateZ(aTolerance);
            return BooleanConditionFactory.CreateNot(conditionZ);
        }

        /// <summary>
        /// Resolved from the container on the first access and then reused for every later
        /// condition this builder creates.
        /// </summary>
        private IConditionAcceptDirectionFactory ConditionAcceptDirectionFactory
        {
            get
            {
                if (m_ConditionAcceptDirectionFactory == null)
                {
                    m_ConditionAcceptDirectionFactory = ContainerProvider.Container.GetInstance<IConditionAcceptDirectionFactory>();
                }
                return m_ConditionAcceptDirectionFactory;
            }
        }

        /// <summary>
        /// Resolved lazily in the same way as ConditionAcceptDirectionFactory and cached in
        /// m_booleanConditionFactory.
        /// </summary>
        private IBooleanConditionFactory BooleanConditionFactory
        {
            get
            {
                if (m_booleanConditionFactory == null)
                {
                    m_booleanConditionFactory = ContainerProvider.Container.GetInstance<IBooleanConditionFactory>();
                }
                return m_booleanConditionFactory;
            }
        }
    }
}
