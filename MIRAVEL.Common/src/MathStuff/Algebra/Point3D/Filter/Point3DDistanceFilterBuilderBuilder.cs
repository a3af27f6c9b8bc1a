/*
 * Produces distance-filter builders whose conditions come from the less-or-equal factory of a
 * comparable-condition factory factory. That factory factory is resolved from the container on
 * first use and cached. Each call then wraps the returned condition factory in a new
 * Point3DDistanceFilterAbstractBuilder.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Filter;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Filter
{
    public class Point3DDistanceFilterBuilderBuilder : IPoint3DDistanceFilterBuilderBuilder
    {
        #region Properties (1) 

        /// <summary>
        /// Looked up lazily and kept in the field, so later calls reuse the same instance once it
        /// is set.
        /// </summary>
        private IComparableConditionFactoryFactory ComparableConditionFactoryFactory
        {
            get
            {
                if(m_ComparableConditionFactoryFactory == null)
                {
                    m_ComparableConditionFactoryFactory = ContainerProvider.Container.GetInstance<IComparableConditionFactoryFactory>();
                }
                return m_ComparableConditionFactoryFactory;
            }
        }

        #endregion Properties 


        #region Constants and Fields (1) 

        private IComparableConditionFactoryFactory m_ComparableConditionFactoryFactory;
        #endregion Constants and Fields 


        #region Methods (1) 

        // Public Methods (1) 

        public IPoint3DDistanceFilterAbstractBuilder CreateDistanceLessEqual()
        {
            return new Point3DDistanceFilterAbstractBuilder(ComparableConditionFactoryFactory.CreateLessEqual());
        }

        #endregion Methods 
    }
}
