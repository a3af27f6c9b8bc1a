/*
 * Builds list scalers through an injected factory and keeps no state beyond its three constructor
 * dependencies, so Create may be called any number of times after construction.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Computation.Position;
using Unity;

namespace MIRAVEL.Common.MathStuff.Computation.Position
{
    /// <summary>
    /// Passes the same transform builder and arithmetic helper to every scaler it creates.
    /// </summary>
    public class Point3DListScalerBuilder : IPoint3DListScalerBuilder
    {
        #region [Member Variables]
        /// <summary>
        /// This factory constructs each scaler; the builder only chooses what to pass it.
        /// </summary>
        private readonly IPoint3DListScalerFactory m_Point3DListScalerFactory;
        private readonly ITransform3DBuilder m_TransformBuilder;
        private readonly IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        #endregion

        #region [Constructors]
        public Point3DListScalerBuilder([Dependency] IPoint3DListScalerFactory aPoint3DListScalerFactory, [Dependency] ITransform3DBuilder aTransformBuilder, [Dependency] IPoint3DArithmeticHelper aPoint3DArithmeticHelper)
        {
            m_Point3DListScalerFactory = aPoint3DListScalerFactory;
            m_TransformBuilder = aTransformBuilder;
            m_Point3DArithmeticHelper = aPoint3DArithmeticHelper;
        }
        #endregion

        #region [Interface IPoint3DListScalerBuilder]
        public IPoint3DListScaler Create()
        {
            // Unlike the list scale computer builder, which makes a new scale computer per call,
            // nothing new is made here, so scalers share these two stored instances.
            return m_Point3DListScalerFactory.Create(m_TransformBuilder, m_Point3DArithmeticHelper);
        }
        #endregion


    }
}
