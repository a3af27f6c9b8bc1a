/*
 * Runs when Prism initializes the module and registers the service layer's implementations with
 * the shared container, each mapped to the interface it is resolved by. Most are registered
 * through RegisterTypeAsSingleton. The two unit-converter factory and builder types use plain
 * RegisterType.
 */
using Microsoft.Practices.Prism.Modularity;
using Unity;
using MIRAVEL.Service.Interface.Driver;
using MIRAVEL.Service.Interface.GrpcAutoCam;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Service.Interface.WebService;
using Microsoft.Practices.Prism.UnityExtensions;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.UnitSystem;

namespace MIRAVEL.Service
{
    public class InitModule : IModule
    {
        public void Initialize()
        {
            ContainerProvider.RegisterTypeAsSingleton<IDriverService, Driver.DriverService>();
            ContainerProvider.RegisterType<IUnitsConverterFactory, UnitsConverterFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IUnitSystemTypeDeterminator, UnitSystemTypeDeterminator>();
            ContainerProvider.RegisterType<IUnitsConverterBuilder, UnitsConverterBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IGrpcAutoCamService, GrpcAutoCam.GrpcAutoCamService>();
            ContainerProvider.RegisterTypeAsSingleton<IGrpcAutoCamClientService, GrpcAutoCam.Client.GrpcAutoCamClientService>();
            // WebProxyRuntime caches the proxy config it has read, so whether callers share that
            // cache depends on this registration.
            ContainerProvider.RegisterTypeAsSingleton<IWebProxyRuntime, WebService.WebProxyRuntime>();
            ContainerProvider.RegisterTypeAsSingleton<IWebServiceManagerConfigRuntime, WebService.WebServiceManagerConfigRuntime>();
        }
    }
}
