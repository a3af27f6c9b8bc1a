using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.UnitSystem;

namespace MIRAVEL.Tests.Common
{
    /// <summary>
    /// Fills the container (again whenever a test has replaced it) with MIRAVEL.Common's mappings, and the unit converters the program's
    /// service module (MIRAVEL.Service) maps.
    /// </summary>
    internal static class CommonContainer
    {
        private static IServiceLocator s_Initialized;

        public static T Get<T>()
        {
            lock (typeof(CommonContainer))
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
