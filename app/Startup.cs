using System;
using System.IO;
using System.Windows.Forms;
using log4net.Config;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL
{
    /// <summary>
    /// Joins the parts to the program: logging, the application object, the modules and the settings.
    /// </summary>
    public static class Startup
    {
        public const string SETTINGS_FILE = "KIAS.config";

        public static KIASApplication Initialize()
        {
            XmlConfigurator.Configure();

            var application = new KIASApplication();
            ContainerProvider.RegisterInstance<IIBAKApplication>(application, "KIASApplication");

            new MIRAVEL.Common.InitModule().Initialize();

            var settings = new MIRAVEL.Common.Configuration.ConfigurationManager(Path.Combine(application.WorkingPath, SETTINGS_FILE), true, true);
            ConfigurationManager.Instance = settings;
            ContainerProvider.RegisterInstance<IConfigurationManager>(settings, "ConfigurationManager");

            application.LogHardwareInformation();
            return application;
        }
    }
}
