/*
 * Creates point-wrapper factory builders, each over a condition-matrix builder from a shared
 * condition-matrix builder factory, in a writeable variant and a writeable-if-not-value-wrapped
 * variant. Each call returns a new builder.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DWrapperFactoryBuilderBuilder : IPoint3DWrapperFactoryBuilderBuilder
    {
        #region IPoint3DWrapperFactoryBuilderBuilder Members

        public IPoint3DWrapperFactoryBuilder CreateWriteable()
        {
            return new Point3DWrapperFactoryBuilder(Point3DWrapperConditionMatrixBuilderFactory.CreateWriteable());
        }

        public IPoint3DWrapperFactoryBuilder CreateWriteableIfNotValueWrapped()
        {
            return new Point3DWrapperFactoryBuilder(Point3DWrapperConditionMatrixBuilderFactory.CreateWriteableIfNotValueWrapped());
        }

        #endregion

        #region private members

        private IPoint3DWrapperConditionMatrixBuilderFactory m_Point3DWrapperConditionMatrixBuilderFactory;

        private IPoint3DWrapperConditionMatrixBuilderFactory Point3DWrapperConditionMatrixBuilderFactory
        {
            get
            {
                // The condition-matrix builder factory is resolved from the container on first use
                // and then reused for every builder this instance creates.
                if (m_Point3DWrapperConditionMatrixBuilderFactory == null)
                {
                    m_Point3DWrapperConditionMatrixBuilderFactory = ContainerProvider.GetInstance<IPoint3DWrapperConditionMatrixBuilderFactory>();
                }
                return m_Point3DWrapperConditionMatrixBuilderFactory;
            }
        }

        #endregion
    }
}
