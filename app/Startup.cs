/*
 * Builds the running program in a fixed order and returns the application object. log4net is
 * configured first, then the application is created and put in the container, and the hardware
 * types are registered before the bootstrapper runs. Only after that are the settings loaded and
 * published, and hardware information is logged last.
 */
using System;
using System.IO;
using System.Windows.Forms;
using log4net.Config;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.GrpcAutoCam;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;

namespace MIRAVEL
{
    /// <summary>
    /// Joins the parts to the program: logging, the application object, the modules listed in App.config
    /// (loaded by the bootstrapper) and the settings.
    /// </summary>
    public static class Startup
    {
        public const string SETTINGS_FILE = "KIAS.config";

        public static KIASApplication Initialize()
        {
            // Runs before any object below is created, so their logging uses the log4net settings
            // from the application's configuration file.
            XmlConfigurator.Configure();

            var application = new KIASApplication();
            // The application is registered under the name KIASApplication before the bootstrapper
            // runs, so a lookup by that name during module loading finds this same object.
            ContainerProvider.RegisterInstance<IIBAKApplication>(application, "KIASApplication");

            RegisterHardwareTypes();
            new MIRAVEL.Service.PrismUnity.MiravelBootstrapper().Run();

            // The settings file is read from the application's working path, so WorkingPath must
            // be usable right after the constructor.
            var settings = new MIRAVEL.Common.Configuration.ConfigurationManager(Path.Combine(application.WorkingPath, SETTINGS_FILE), true, true);
            // The static Instance and the container entry below refer to one and the same object.
            ConfigurationManager.Instance = settings;
            ContainerProvider.RegisterInstance<IConfigurationManager>(settings, "ConfigurationManager");

            application.LogHardwareInformation();
            return application;
        }

        /// <summary>
        /// The program's own hardware logic (MIRAVEL.Hardware.Interface) that the view models resolve, and the two-laser library.
        /// </summary>
        private static void RegisterHardwareTypes()
        {
            ContainerProvider.RegisterType<ICameraLighting, CameraLighting>();
            ContainerProvider.RegisterType<IImageStabiliser, ImageStabiliser>();
            ContainerProvider.RegisterType<IRawImage, RawImage>();
            ContainerProvider.RegisterType<IBopInspectionVideoSignalManager, BopInspectionVideoSignalManager>();
            ContainerProvider.RegisterTypeAsSingleton<IRearCameraAutomaticManager, RearCameraAutomaticManager>();
            ContainerProvider.RegisterType<IGrpcAutoCamInspectionCommands, GrpcAutoCamInspectionCommands>();
            ContainerProvider.RegisterTypeAsSingleton<ITwoLaserLibWrapper, MIRAVEL.TwoLaserLib.Stub.TwoLaserLibWrapper>();
            // The lambda looks up ServiceSystemData each time the builder calls it, not here, so
            // that instance only has to be registered by the first call; RotOriginalAngle is read
            // fresh on every call.
            ContainerProvider.RegisterInstance<ITwoLaserComponentsBuilder>(new MIRAVEL.Measurement.Software.TwoLaser.TwoLaserComponentsBuilder(() => ContainerProvider.GetInstance<MIRAVEL.Hardware.Interface.Common.IServiceSystemData>("ServiceSystemData").RotOriginalAngle));
            ContainerProvider.RegisterTypeAsSingleton<ITwoLaserLibDataBuilder, MIRAVEL.Measurement.Software.TwoLaser.TwoLaserLibDataBuilder>();
        }
    }
}
