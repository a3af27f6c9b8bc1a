/*
 * Builds condition matrices for three read presets: X, Y and Z pass through; Z passes only when
 * ConditionIsRealNumberZ holds; or Z always yields the default value. The three preset methods
 * pick get conditions for X, Y and Z, and subclasses decide in Create how those fill the full
 * matrix. Collaborators and conditions are resolved lazily from ContainerProvider on first access
 * and cached in fields, so each builder instance reuses one condition object per kind.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public abstract class Point3DWrapperConditionMatrixBuilderBase : IPoint3DWrapperConditionMatrixBuilder
    {
        /// <summary>
        /// Cache for the lazily resolved factory; filled on the first read of
        /// Point3DWrapperConditionMatrixFactory.
        /// </summary>
        private IPoint3DWrapperConditionMatrixFactory m_Point3DWrapperConditionMatrixFactory;
        private IConditionPoint3DBuilder m_ConditionPoint3DBuilder;
        private IBooleanConditionFactory m_BooleanConditionFactory;

        /// <summary>
        /// Cached conditions, each created once on first read of its property and then reused for
        /// every matrix this builder makes.
        /// </summary>
        private ICondition<IPoint3D> m_ConditionPointIsNull;
        private ICondition<IPoint3D> m_ConditionTrue;
        private ICondition<IPoint3D> m_ConditionFalse;
        private ICondition<IPoint3D> m_ConditionIsRealNumberZ;
        
        /// <summary>
        /// All get conditions are true, so Point3DWrapperBase returns the wrapped point's real X, Y
        /// and Z.
        /// </summary>
        public IPoint3DWrapperConditionMatrix CreateIdentity()
        {
            return Create(ConditionTrue, ConditionTrue, ConditionTrue);
        }
        /// <summary>
        /// A Z read returns the real Z only while ConditionIsRealNumberZ holds for the point;
        /// otherwise it returns the default vector's Z.
        /// </summary>
        public IPoint3DWrapperConditionMatrix CreateZToValueIfZIsNoRealNumber()
        {
            return Create(ConditionTrue, ConditionTrue, ConditionIsRealNumberZ);
        }
        /// <summary>
        /// ConditionFalse makes every Z read return the default vector's Z, while X and Y pass
        /// through.
        /// </summary>
        public IPoint3DWrapperConditionMatrix CreateZToValue()
        {
            return Create(ConditionTrue, ConditionTrue, ConditionFalse);
        }

        /// <summary>
        /// Receives the get conditions for X, Y and Z, in that order, and must return a complete
        /// matrix including the null check and both set conditions.
        /// </summary>
        protected abstract IPoint3DWrapperConditionMatrix Create(ICondition<IPoint3D> aConditionX, ICondition<IPoint3D> aConditionY, ICondition<IPoint3D> aConditionZ);

        protected IConditionPoint3DBuilder ConditionPoint3DBuilder
        {
            // The ?? assignment resolves from the container only while the field is still null.
            get { return (m_ConditionPoint3DBuilder) ?? (m_ConditionPoint3DBuilder = ContainerProvider.GetInstance<IConditionPoint3DBuilder>()); }
        }

        protected IBooleanConditionFactory BooleanConditionFactory
        {
            get { return (m_BooleanConditionFactory) ?? (m_BooleanConditionFactory = ContainerProvider.GetInstance<IBooleanConditionFactory>()); }
        }

        protected IPoint3DWrapperConditionMatrixFactory Point3DWrapperConditionMatrixFactory
        {
            get { return (m_Point3DWrapperConditionMatrixFactory) ?? (m_Point3DWrapperConditionMatrixFactory = ContainerProvider.GetInstance<IPoint3DWrapperConditionMatrixFactory>()); }
        }

        protected ICondition<IPoint3D> ConditionPointIsNull
        {
            // Built once through ConditionPoint3DBuilder, which is itself resolved on demand.
            get { return m_ConditionPointIsNull ?? (m_ConditionPointIsNull = ConditionPoint3DBuilder.CreateIsNull()); }
        }
        protected ICondition<IPoint3D> ConditionTrue
        {
            get { return m_ConditionTrue ?? ( m_ConditionTrue = BooleanConditionFactory.CreateTrue<IPoint3D>()); }
        }
        protected ICondition<IPoint3D> ConditionFalse
        {
            get { return m_ConditionFalse ?? ( m_ConditionFalse = BooleanConditionFactory.CreateFalse<IPoint3D>()); }
        }
        protected ICondition<IPoint3D> ConditionIsRealNumberZ
        {
            get { return m_ConditionIsRealNumberZ ?? (m_ConditionIsRealNumberZ = ConditionPoint3DBuilder.CreateIsRealNumberZ()); }
        }
    }
}
