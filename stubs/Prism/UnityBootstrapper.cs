// Stands in for Prism 4's UnityBootstrapper (Microsoft.Practices.Prism.UnityExtensions) on Unity 5:
// Run creates the module catalog and the container, then the shell, then creates each module
// loaded at start-up through the container and initializes it, in catalog order.
using System.Windows;
using Microsoft.Practices.Prism.Modularity;
using Unity;

namespace Microsoft.Practices.Prism.UnityExtensions
{
    public abstract class UnityBootstrapper
    {
        protected IUnityContainer Container { get; private set; }

        protected IModuleCatalog ModuleCatalog { get; private set; }

        protected DependencyObject Shell { get; private set; }

        protected abstract DependencyObject CreateShell();

        protected virtual IUnityContainer CreateContainer()
        {
            return new UnityContainer();
        }

        protected virtual IModuleCatalog CreateModuleCatalog()
        {
            return new ModuleCatalog();
        }

        public void Run()
        {
            ModuleCatalog = CreateModuleCatalog();
            Container = CreateContainer();
            Container.RegisterInstance(ModuleCatalog);
            Shell = CreateShell();
            ModuleCatalog.Initialize();
            foreach (ModuleInfo module in ModuleCatalog.Modules)
            {
                if (module.StartupLoaded)
                    ((IModule)Container.Resolve(module.LoadType())).Initialize();
            }
        }
    }
}
