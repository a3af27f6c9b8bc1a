/*
 * Builds IPoint3DWrapperFactory instances by pairing a condition matrix from the injected matrix
 * builder with a default result vector, then handing both to a factory factory. Each public method
 * chooses one matrix kind (identity, Z to value, or Z to value when Z is not a real number) and a
 * default of zero or the caller's value. The vector factory and the factory factory are resolved
 * from the container on first use, while the matrix builder must arrive through the constructor.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff
{
    public class Point3DWrapperFactoryBuilder : IPoint3DWrapperFactoryBuilder
    {
        private IPoint3DWrapperFactoryFactory m_Point3DWrapperFactoryFactory;
        /// <summary>
        /// The property below reads this without a null check, so a null builder from the
        /// constructor throws a NullReferenceException on the first Create call.
        /// </summary>
        private readonly IPoint3DWrapperConditionMatrixBuilder m_Point3DWrapperConditionMatrixBuilder;
        private IPoint3DWrapperDefaultResultVectorFactory m_Point3DWrapperDefaultResultVectorFactory;

        public Point3DWrapperFactoryBuilder(IPoint3DWrapperConditionMatrixBuilder aPoint3DWrapperConditionMatrixBuilder)
        {
            m_Point3DWrapperConditionMatrixBuilder = aPoint3DWrapperConditionMatrixBuilder;
        }

        /// <summary>
        /// Even the identity matrix is paired with a zero default vector, because
        /// CreateWrapperFactory always takes both parts.
        /// </summary>
        public IPoint3DWrapperFactory CreateIdentityFactory()
        {
            IPoint3DWrapperConditionMatrix lConditonMatrix = Point3DWrapperConditionMatrixBuilder.CreateIdentity();
            IPoint3DWrapperDefaultResultVector lDefaultResultVector = this.GetDefaultValuesZero();

            return this.CreateWrapperFactory(lConditonMatrix, lDefaultResultVector);
        }

        /// <summary>
        /// Uses the same matrix as CreateZToValueIfZIsNaNFactory with the default fixed at 0, so it
        /// matches calling that method with 0.
        /// </summary>
        public IPoint3DWrapperFactory CreateZToZeroIfZIsNaNFactory()
        {
            IPoint3DWrapperConditionMatrix lConditonMatrix = Point3DWrapperConditionMatrixBuilder.CreateZToValueIfZIsNoRealNumber();
            IPoint3DWrapperDefaultResultVector lDefaultResultVector = this.GetDefaultValuesZero();

            return this.CreateWrapperFactory(lConditonMatrix, lDefaultResultVector);
        }

        public IPoint3DWrapperFactory CreateZToValueIfZIsNaNFactory(double aValue)
        {
            IPoint3DWrapperConditionMatrix lConditonMatrix = Point3DWrapperConditionMatrixBuilder.CreateZToValueIfZIsNoRealNumber();
            IPoint3DWrapperDefaultResultVector lDefaultResultVector = Point3DWrapperDefaultResultVectorFactory.Create(aValue);

            return this.CreateWrapperFactory(lConditonMatrix, lDefaultResultVector);
        }

        /// <summary>
        /// Uses CreateZToValue rather than the matrix tied to Z not being a real number; the
        /// replacement value comes from the default vector built from aValue.
        /// </summary>
        public IPoint3DWrapperFactory CreateZToValueFactory(double aValue)
        {
            IPoint3DWrapperConditionMatrix lConditonMatrix = Point3DWrapperConditionMatrixBuilder.CreateZToValue();
            IPoint3DWrapperDefaultResultVector lDefaultResultVector = Point3DWrapperDefaultResultVectorFactory.Create(aValue);
            return this.CreateWrapperFactory(lConditonMatrix, lDefaultResultVector);
        }

        /// <summary>
        /// Equivalent to CreateZToValueFactory(0).
        /// </summary>
        public IPoint3DWrapperFactory CreateZToZeroFactory()
        {
            IPoint3DWrapperConditionMatrix lConditonMatrix = Point3DWrapperConditionMatrixBuilder.CreateZToValue();
            IPoint3DWrapperDefaultResultVector lDefaultResultVector = this.GetDefaultValuesZero();

            return this.CreateWrapperFactory(lConditonMatrix, lDefaultResultVector);
        }

        /// <summary>
        /// Shared by the three methods whose default is zero.
        /// </summary>
        private IPoint3DWrapperDefaultResultVector GetDefaultValuesZero()
        {
            return Point3DWrapperDefaultResultVectorFactory.Create(0);
        }

        private IPoint3DWrapperFactory CreateWrapperFactory(IPoint3DWrapperConditionMatrix aConditionMatrix, IPoint3DWrapperDefaultResultVector aDefaultResultVector)
        {
            return Point3DWrapperFactoryFactory.CreateFactory(aConditionMatrix, aDefaultResultVector);
        }


        /// <summary>
        /// Resolved once and cached; later container changes do not reach this builder.
        /// </summary>
        private IPoint3DWrapperFactoryFactory Point3DWrapperFactoryFactory
        {
            get
            {
                if (m_Point3DWrapperFactoryFactory == null)
                {
                    m_Point3DWrapperFactoryFactory = Interface.Container.ContainerProvider.Container.GetInstance<IPoint3DWrapperFactoryFactory>();
                }

                return m_Point3DWrapperFactoryFactory;
            }
        }


        private IPoint3DWrapperConditionMatrixBuilder Point3DWrapperConditionMatrixBuilder
        {
            get
            {
                return m_Point3DWrapperConditionMatrixBuilder;
            }
        }


        /// <summary>
        /// Like the factory factory, this is fetched on first use and then reused for every Create
        /// call.
        /// </summary>
        private IPoint3DWrapperDefaultResultVectorFactory Point3DWrapperDefaultResultVectorFactory
        {
            get
            {
                if (m_Point3DWrapperDefaultResultVectorFactory == null)
                {
                    m_Point3DWrapperDefaultResultVectorFactory = Interface.Container.ContainerProvider.Container.GetInstance<IPoint3DWrapperDefaultResultVectorFactory>();
                }

                return m_Point3DWrapperDefaultResultVectorFactory;
            }
        }
    }
}
