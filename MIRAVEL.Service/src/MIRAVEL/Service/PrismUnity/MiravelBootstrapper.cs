using System.Windows;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.UnityExtensions;
using Unity;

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
            // Unity 5 cannot remove extensions and has the default strategies and injected members
            // built in, so only the safe behavior is added.
            container.AddExtension(new UnitySafeBehaviorExtension());

            return container;
        }
    }
}
