using System.Collections.Generic;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    /// <summary>
    /// MIRAVEL.Common.MathStuff.Algebra.LineProjectionCreatorRear
    /// creates a projection line like LineProjectionCreator, but it yields the rear line direction
    /// for the list defined input
    /// </summary>
    /// <clsguid>{5F2E9DF4-4121-4c7c-A46E-2882B1B077D7}</clsguid>
    public class Line3DCreatorRear : Line3DCreatorBase, ILine3DCreator
    {

        #region members

        private IEnumerableProxy m_EnumerableProxy;

        #endregion members

        #region construction and initialization

        /// <summary>
        /// LineProjectionCreator.LineProjectionCreator
        /// CTor
        /// </summary>
        public Line3DCreatorRear(ICondition<IVector3D> aAcceptStrategy)
            : base(aAcceptStrategy) { }
        #endregion construction and initialization

        #region public Functions (ICorridorCalculator)

        /// <summary>
        /// LineProjectionCreator.GetCorridor
        /// </summary>
        /// <param name="aPointList">this order: rear first - ... - ... - front last</param>
        /// <returns></returns>
        public ILine3D Create(IEnumerable<IPoint3D> aPointList)
        {
             // Reversing makes the last point come first, so the shared line building in the base
             // class sees the rear as its start and returns the rear direction.
             var enumerable = EnumerableProxy.Reverse(aPointList);
             
            // The reversed sequence is passed on as the proxy returns it; how lazy it is depends
            // on the proxy.
            return CreateLine(enumerable);
        }

        /// <summary>
        /// LineProjectionCreator.GetCorridor
        /// </summary>
        /// <param name="aPointList">this order: rear first - ... - ... - front last</param>
        /// <returns></returns>
        public ILine3D Create(IPoint3DList aPointList)
        {
            // The cast fails with an InvalidCastException if the list does not also implement
            // IPoint3DList<IPoint3D>.
            return Create(((IPoint3DList<IPoint3D>)aPointList).Points);
        }

        #endregion public Functions (ICorridorCalculator)

        #region private Properties

        /// <summary>
        /// The proxy is resolved from the container on first use and cached per instance.
        /// </summary>
        private IEnumerableProxy EnumerableProxy
        {
            get
            {
                if (m_EnumerableProxy == null)
                {
                    m_EnumerableProxy = ContainerProvider.Container.GetInstance<IEnumerableProxy>();
                }
                return m_EnumerableProxy;
            }
        }

        #endregion private Properties
    }
}
