using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.UnitSystem;

namespace MIRAVEL.Tests._008
{
    /// <summary>
    /// Fills the container (again whenever a test has replaced it) with 008's mappings, and the unit converters the program's
    /// service module (016) maps.
    /// </summary>
    internal static class Container008
    {
        private static IServiceLocator s_Initialized;

        public static T Get<T>()
        {
            lock (typeof(Container008))
            {
                if (s_Initialized != ContainerProvider.Container)
                {
                    new InitModule().Initialize();
                    ContainerProvider.RegisterType<IUnitsConverterFactory, UnitsConverterFactory>();
                    ContainerProvider.RegisterTypeAsSingleton<IUnitSystemTypeDeterminator, UnitSystemTypeDeterminator>();
                    ContainerProvider.RegisterType<IUnitsConverterBuilder, UnitsConverterBuilder>();
                    s_Initialized = ContainerProvider.Container;
                }
            }
            return ContainerProvider.GetInstance<T>();
        }
    }
}
