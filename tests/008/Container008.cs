using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.UnitSystem;

namespace MIRAVEL.Tests._008
{
    /// <summary>
    /// Fills the container once with 008's mappings, and the unit converters the program's
    /// service module (016) maps.
    /// </summary>
    internal static class Container008
    {
        private static bool s_Initialized;

        public static T Get<T>()
        {
            lock (typeof(Container008))
            {
                if (!s_Initialized)
                {
                    new InitModule().Initialize();
                    ContainerProvider.RegisterType<IUnitsConverterFactory, UnitsConverterFactory>();
                    ContainerProvider.RegisterTypeAsSingleton<IUnitSystemTypeDeterminator, UnitSystemTypeDeterminator>();
                    ContainerProvider.RegisterType<IUnitsConverterBuilder, UnitsConverterBuilder>();
                    s_Initialized = true;
                }
            }
            return ContainerProvider.GetInstance<T>();
        }
    }
}
