/*
 * Runs MiravelBootstrapper in a separate application domain that has its own modules section. It
 * checks which modules are initialized and in what order, and how the container behaves
 * afterwards. Results cross the domain boundary only as AppDomain data values. The modules and Run
 * set them inside the domain, and the test reads them back.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.Modularity;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Service;
using MIRAVEL.Service.Interface;
using MIRAVEL.Service.Interface.WebService;
using MIRAVEL.Service.PrismUnity;
using Xunit;

namespace MIRAVEL.Tests.Service
{
    public class FirstModule : IModule
    {
        /// <summary>
        /// Appends the runtime type's name, so the derived modules record their own names. GetData
        /// is null before the first module, and a null string concatenates as empty.
        /// </summary>
        public void Initialize() => AppDomain.CurrentDomain.SetData("initialized", AppDomain.CurrentDomain.GetData("initialized") + GetType().Name + ";");
    }

    public class SecondModule : FirstModule { }

    public class OnDemandModule : FirstModule { }

    public class BootstrapperTests
    {
        /// <summary>
        /// The Service module is listed first and loaded from an assembly file. Second and First
        /// carry no startupLoaded attribute, and OnDemand is marked not to load at startup.
        /// </summary>
        private const string Config = @"<?xml version=""1.0""?>
<configuration>
  <configSections>
    <section name=""modules"" type=""Microsoft.Practices.Prism.Modularity.ModulesConfigurationSection, Microsoft.Practices.Prism""/>
  </configSections>
  <modules>
    <module assemblyFile=""MIRAVEL.Service.dll"" moduleType=""MIRAVEL.Service.InitModule, MIRAVEL.Service"" moduleName=""Service"" startupLoaded=""true""/>
    <module moduleType=""MIRAVEL.Tests.Service.SecondModule, MIRAVEL.Tests"" moduleName=""Second""/>
    <module moduleType=""MIRAVEL.Tests.Service.OnDemandModule, MIRAVEL.Tests"" moduleName=""OnDemand"" startupLoaded=""false""/>
    <module moduleType=""MIRAVEL.Tests.Service.FirstModule, MIRAVEL.Tests"" moduleName=""First""/>
  </modules>
</configuration>";

        /// <summary>Runs in an application domain of its own, whose configuration is the one above.</summary>
        private static void Run()
        {
            new MiravelBootstrapper().Run();
            var domain = AppDomain.CurrentDomain;
            // True only if the resolved IWebProxyRuntime is the concrete WebProxyRuntime and a
            // second lookup returns the very same object.
            domain.SetData("proxyRuntime", ContainerProvider.GetInstance<IWebProxyRuntime>() is MIRAVEL.Service.WebService.WebProxyRuntime runtime && runtime == ContainerProvider.GetInstance<IWebProxyRuntime>());
            var playlist = new Playlist();
            ContainerProvider.RegisterInstance<IPlaylist>(playlist);
            // An instance registered on this thread must be resolvable from a thread-pool thread.
            // The wait is bounded at 5 s, so a hang reports false instead of blocking the test.
            var fromOtherThread = Task.Run(() => ContainerProvider.GetInstance<IPlaylist>());
            domain.SetData("instanceOnOtherThread", fromOtherThread.Wait(5000) && fromOtherThread.Result == playlist);
        }

        [Fact]
        public void RunInitializesTheStartupModulesOfTheConfigurationInItsOrder()
        {
            // A unique temporary config file keeps repeated runs apart. ApplicationBase is the
            // test folder, so the new domain finds the same assemblies.
            var configFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            File.WriteAllText(configFile, Config);
            var domain = AppDomain.CreateDomain("Bootstrapper", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configFile });
            try
            {
                // DoCallBack gets a static method, so no object of this domain has to be passed
                // over.
                domain.DoCallBack(Run);
                // Configuration order decides: Second comes before First, OnDemand is left out,
                // and the Service module adds nothing to this string.
                Assert.Equal("SecondModule;FirstModule;", domain.GetData("initialized"));
                Assert.Equal(true, domain.GetData("proxyRuntime"));   // registered by MIRAVEL.Service's module, as a singleton
                Assert.Equal(true, domain.GetData("instanceOnOtherThread"));
            }
            finally
            {
                // The domain is not unloaded: under Mono that can bring the test process down while gRPC threads run.
                File.Delete(configFile);
            }
        }
    }
}
