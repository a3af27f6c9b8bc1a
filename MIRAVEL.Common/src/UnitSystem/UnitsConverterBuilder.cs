using System.Collections.Generic;
using MIRAVEL.Common.Interface.UnitSystem;
using Ioc = MIRAVEL.Common.Interface.Container.ContainerProvider;
using MIRAVEL.Common.DesignPattern;

namespace MIRAVEL.Common.UnitSystem
{
    /// <summary>
    ///     Represents an builder for <see cref="IUnitsConverter"/> which creates a chains of all available converters.
    /// </summary>
    public class UnitsConverterBuilder : ChainOfResponsibilityBuilder<IUnitsConverter>, IUnitsConverterBuilder
    {



        #region Private Members



        /// <summary>
        ///     Represents the factory for creating instances of type <see cref="IUnitsConverter"/>.
        /// </summary>
        private IUnitsConverterFactory m_UnitsConverterFactory;



        /// <summary>
        ///     Returns the factory for creating instances of type <see cref="IUnitsConverter"/>.
        /// </summary>
        private IUnitsConverterFactory UnitsConverterFactoryFactory
            => m_UnitsConverterFactory ?? (m_UnitsConverterFactory = Ioc.GetInstance<IUnitsConverterFactory> ());



        #endregion



        #region ChainOfResponsibilityBuilder<IUnitsConverter> Implementation



        /// <summary>
        ///     Creates a list of instances of type <see cref="IUnitsConverter"/>.
        /// </summary>
        /// <returns>The created instances of type <see cref="IUnitsConverter"/>.</returns>
        protected override IEnumerable<IUnitsConverter> CreateItemList()
        {
            // Each entry is one link of the chain, built from the factory in this order; a unit
            // type without a registered constructor yields null here.
            return new[]
            {
                UnitsConverterFactoryFactory.CreateConverter(EUnitType.Length),
                UnitsConverterFactoryFactory.CreateConverter(EUnitType.Temperature),
                UnitsConverterFactoryFactory.CreateConverter(EUnitType.Pressure),
                UnitsConverterFactoryFactory.CreateConverter(EUnitType.VolumeFlowRate)
            };
        }



        #endregion
        


    }
}
