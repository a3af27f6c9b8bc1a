/*
 * Builds front and rear line creators that share one acceptance rule for direction vectors: a
 * vector must not be null and its length must be at least the given minimum point distance. Each
 * build call asks the condition builder for a fresh condition with its own distance and wraps it
 * in the matching creator. The condition builder is fetched from the container on first use and
 * then kept in a field.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.AcceptDirection;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    /// <summary>
    /// MIRAVEL.Common.MathStuff.Algebra.Line3DCreatorBuilder
    /// </summary>
    /// <clsguid>{EA3F80F3-A4A7-40ea-A8E9-7435BA8F1751}</clsguid>
    public class Line3DCreatorBuilder : ILine3DCreatorBuilder
    {
        #region members

        /// <summary>
        /// Stays null until the first build call, which resolves it through the
        /// ConditionAcceptDirectionBuilder property.
        /// </summary>
        private IConditionAcceptDirectionBuilder m_ConditionAcceptDirectionBuilder;

        #endregion members

        #region public Functions (ILine3DCreatorBuilder)

        public ILine3DCreator BuildCreatorFront(double aMinPointDist)
        {
            // The front and rear creators get the same kind of condition; they differ only in the
            // class wrapped around it.
            var condition = CreateCondition(aMinPointDist);
            return new Line3DCreatorFront(condition);
        }

        public ILine3DCreator BuildCreatorRear(double aMinPointDist)
        {
            var condition = CreateCondition(aMinPointDist);
            return new Line3DCreatorRear(condition);
        }
        #endregion public Functions (ILine3DCreatorBuilder)

        #region protected Functions

        /// <summary>
        /// LineCreatorBuilder.CreateCondition:
        /// </summary>
        /// <param name="aMinDist"></param>
        /// <returns></returns>
        private ICondition<IVector3D> CreateCondition(double aMinDist)
        {
            return ConditionAcceptDirectionBuilder.CreateNotNullLengthGE(aMinDist);
        }

        #endregion protected Functions

        #region private Properties

        private IConditionAcceptDirectionBuilder ConditionAcceptDirectionBuilder
        {
            get
            {
                if (m_ConditionAcceptDirectionBuilder == null)
                {
                    // Resolved only on first access. Later calls reuse this instance, so container
                    // registrations made after that point do not reach this builder.
                    m_ConditionAcceptDirectionBuilder = ContainerProvider.Container.GetInstance<IConditionAcceptDirectionBuilder>();
                }
                return m_ConditionAcceptDirectionBuilder;
            }

        }
        #endregion private Properties
    }
}
