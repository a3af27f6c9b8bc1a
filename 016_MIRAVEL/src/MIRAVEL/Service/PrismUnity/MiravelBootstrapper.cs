using System.Windows;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Hardware.Interface.GPIO;
using MIRAVEL.Hardware.Interface.BarrierLight.Core;
using MIRAVEL.Hardware.Interface.BarrierLight.Interface;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.UnityExtensions;
using Microsoft.Practices.Unity;

namespace MIRAVEL.Service.PrismUnity
{
    /// <summary>
    /// Headless bootstrapper: no shell window is created, and the module list is taken from the
    /// application configuration.
    /// </summary>
    public class MiravelBootstrapper : UnityBootstrapper
    {
        protected override DependencyObject CreateShell()
        {
            return null;
        }

        protected override IUnityContainer CreateContainer()
        {
            // Reuses the container held by ContainerProvider, so the rest of the program resolves
            // from this same instance.
            return InstallCoreExtensions(ContainerProvider.GetInstance<IUnityContainer>());
        }

        protected override IModuleCatalog CreateModuleCatalog()
        {
            return new ConfigurationModuleCatalog();
        }

        private static IUnityContainer InstallCoreExtensions(IUnityContainer container)
        {
            // All existing extensions are removed first and then added back in this order.
            // Build-plan strategies are cleared before the default strategies are installed.
            container.RemoveAllExtensions();
            container.AddExtension(new UnityClearBuildPlanStrategies());
            container.AddExtension(new UnitySafeBehaviorExtension());
            container.AddExtension(new InjectedMembers());
            container.AddExtension(new UnityDefaultStrategiesExtension());

            return container;
        }
    }
}
