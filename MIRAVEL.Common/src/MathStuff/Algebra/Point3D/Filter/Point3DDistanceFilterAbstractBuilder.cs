/*
 * Builds distance filters for 3D points. Each call turns the compare distance into a condition
 * through the condition factory given to the constructor, then hands that condition to a filter
 * factory. Create and CreateReverse share the condition step and differ only in which filter
 * factory method receives the condition. The filter factory is resolved from the container on
 * first use and cached for the life of the builder.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Filter;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Filter
{
    public class Point3DDistanceFilterAbstractBuilder : IPoint3DDistanceFilterAbstractBuilder
    {
        #region Properties (1) 

        /// <summary>
        /// Resolved lazily on first access and kept in m_FilterFactory; later accesses reuse the
        /// cached instance once it is set.
        /// </summary>
        private IPoint3DFilterFactory FilterFactory
        {
            get
            {
                if(m_FilterFactory == null)
                {
                    m_FilterFactory = ContainerProvider.Container.GetInstance<IPoint3DFilterFactory>();
                }
                return m_FilterFactory;
            }
        }

        #endregion Properties 


        #region Constants and Fields (2) 

        private IPoint3DFilterFactory m_FilterFactory;

        private IComparableConditionAbstractFactory m_ConditionFactory;
        #endregion Constants and Fields 


        #region Constructors (1) 

        /// <summary>
        /// The condition factory decides which comparison the distance conditions make; it is
        /// stored as given, without a null check.
        /// </summary>
        public Point3DDistanceFilterAbstractBuilder(IComparableConditionAbstractFactory aConditionFactory)
        {
            m_ConditionFactory = aConditionFactory;
        }

        #endregion Constructors 


        #region Methods (3) 

        // Public Methods (2) 

        public IPoint3DFilter Create(double aCompareDistance)
        {
            ICondition<double> condition = GetDistanceCondition(aCompareDistance);
            IPoint3DFilter filter = FilterFactory.CreateDistanceFilter(condition);
            return filter;
        }

        /// <summary>
        /// Builds the same condition as Create but passes it to the reverse variant of the distance
        /// filter.
        /// </summary>
        public IPoint3DFilter CreateReverse(double aCompareDistance)
        {
            ICondition<double> condition = GetDistanceCondition(aCompareDistance);
            IPoint3DFilter filter = FilterFactory.CreateDistanceFilterReverse(condition);
            return filter;
        }

        // Private Methods (1) 

        private ICondition<double> GetDistanceCondition(double aCompareDistance)
        {
            return m_ConditionFactory.Create(aCompareDistance);
        }

        #endregion Methods 
    }
}
