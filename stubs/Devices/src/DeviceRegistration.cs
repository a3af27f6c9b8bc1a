// Registers the device stand-ins (no device of the driver layer is here) under the names the program looks
// them up by: in the container (ContainerProvider) and in the Spring context the program also asks.
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Audio;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Dps;
using MIRAVEL.Hardware.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Video;
using Microsoft.Practices.Prism.Modularity;
using Spring.Context;
using Spring.Context.Support;
using Spring.Objects.Factory;

namespace MIRAVEL.Devices.Stub
{
    /// <summary>The stand-in devices, created together so that each is fed from the others.</summary>
    public class StubDevices
    {
        public StubDevices()
        {
            Bob = new BobDriver();
            Ede = new EdeDriver(new EdeMachine(Bob.Crawler));
            Dps = new DpsDriver();
            VideoSwitches = new VideoSwitches();
            VideoDevices = new VideoDevices();
            VideoDevices.Capture.Crawler = Bob.Crawler;
            VideoMachine = new VideoMachine();
            Dio24 = new Dio24();
            AudioVoIp = new AudioVoIpDevice();
            Joystick = new Joystick();
            SystemData = new ServiceSystemData(Bob.Crawler, Ede.Unit, VideoSwitches.Switch, Dio24);
        }

        public BobDriver Bob { get; }
        public EdeDriver Ede { get; }
        public DpsDriver Dps { get; }
        public VideoSwitches VideoSwitches { get; }
        public VideoDevices VideoDevices { get; }
        public VideoMachine VideoMachine { get; }
        public Dio24 Dio24 { get; }
        public AudioVoIpDevice AudioVoIp { get; }
        public Joystick Joystick { get; }
        public ServiceSystemData SystemData { get; }

        /// <summary>The objects by the names they are looked up by.</summary>
        public IDictionary<string, object> ByName => new Dictionary<string, object>
        {
            { "BobDriver", Bob }, { "EdeDriver", Ede }, { "DpsDriver", Dps }, { "VideoSwitches", VideoSwitches }, { "ServiceOSD", Ede.Unit },
            { "VideoDevices", VideoDevices }, { "VideoMachine", VideoMachine }, { "ServiceSystemData", SystemData }, { "DIO24", Dio24 }
        };
    }

    public static class DeviceRegistration
    {
        /// <summary>The devices the last Register() made.</summary>
        public static StubDevices Devices { get; private set; }

        /// <summary>
        /// Creates the stand-in devices and registers them: by name ("BobDriver", "EdeDriver", "DpsDriver", "VideoSwitches",
        /// "ServiceOSD", "VideoDevices", "VideoMachine", "ServiceSystemData", "DIO24") and, where the program asks by type
        /// only, as IDpsDevices, IAudioVoIpDevice, IJoystickCtrl and IJoystickManager. The same objects answer the Spring
        /// context's GetObject(name). A second call replaces them with new ones.
        /// </summary>
        public static StubDevices Register()
        {
            Devices?.Bob.Crawler.Camera.Ai.Shutdown();   // the replaced camera's AI unit stops serving
            var d = Devices = new StubDevices();
            ContainerProvider.RegisterInstance<IHardwareDevices>(d.Bob, "BobDriver");
            ContainerProvider.RegisterInstance<IHardwareDevices>(d.Ede, "EdeDriver");
            ContainerProvider.RegisterInstance<IHardwareDevices>(d.Dps, "DpsDriver");
            ContainerProvider.RegisterInstance<IHardwareDevices>(d.VideoSwitches, "VideoSwitches");
            ContainerProvider.RegisterInstance<IServiceOSD>(d.Ede.Unit, "ServiceOSD");
            ContainerProvider.RegisterInstance<IVideoDevices>(d.VideoDevices, "VideoDevices");
            ContainerProvider.RegisterInstance<IVideoMachine>(d.VideoMachine, "VideoMachine");
            ContainerProvider.RegisterInstance<IServiceSystemData>(d.SystemData, "ServiceSystemData");
            ContainerProvider.RegisterInstance<IDIO24>(d.Dio24, "DIO24");
            ContainerProvider.RegisterInstance<IDpsDevices>(d.Dps);
            ContainerProvider.RegisterInstance<IAudioVoIpDevice>(d.AudioVoIp);
            ContainerProvider.RegisterInstance<IJoystickCtrl>(d.Joystick);
            ContainerProvider.RegisterInstance<IJoystickManager>(d.Joystick);
            ContainerProvider.RegisterInstance<MIRAVEL.Hardware.Interface.Bob.Cutting.IAirCutter>(new AirCutter());
            ContextRegistry.RegisterContext(new DeviceContext(d.ByName));
            // The Spring locator caches its context and names: let it read them anew.
            SpringServiceLocator.ApplicationContext = null;
            SpringServiceLocator.ObjectDefinitionNames = null;
            d.VideoDevices.Initialize();
            d.VideoMachine.Initialize();
            d.SystemData.Initialize();
            return d;
        }
    }

    /// <summary>The module form of <see cref="DeviceRegistration.Register"/> for the program's modules list.</summary>
    public class DevicesModule : IModule
    {
        public void Initialize() => DeviceRegistration.Register();
    }

    /// <summary>
    /// The Spring context as before, with the devices added under their names: a device's name answers the device,
    /// any other name goes on to the context the configuration defines (if there is one).
    /// </summary>
    public class DeviceContext : IConfigurableApplicationContext
    {
        private readonly IDictionary<string, object> m_Devices;
        private readonly IApplicationContext m_Inner;

        public DeviceContext(IDictionary<string, object> aDevices)
        {
            m_Devices = aDevices;
            try { m_Inner = ContextRegistry.GetContext(); }
            catch (Exception ex) when (ex is System.Configuration.ConfigurationException || ex is System.Xml.XmlException || ex is TypeLoadException) { m_Inner = null; }
            if (m_Inner is DeviceContext outer) m_Inner = outer.m_Inner;
        }

        public object GetObject(string name) => GetObject(name, null);

        public object GetObject(string name, object[] arguments) =>
            name != null && m_Devices.TryGetValue(name, out var device) ? device
            : m_Inner != null ? m_Inner.GetObject(name, arguments) : throw new NoSuchObjectDefinitionException(name);

        public bool IsSingleton(string name) => m_Devices.ContainsKey(name) || (m_Inner?.IsSingleton(name) ?? throw new NoSuchObjectDefinitionException(name));

        public bool ContainsObject(string name) => m_Devices.ContainsKey(name) || (m_Inner?.ContainsObject(name) ?? false);

        public string[] GetAliases(string name) => m_Devices.ContainsKey(name) || m_Inner == null ? new string[0] : m_Inner.GetAliases(name);

        public string[] GetObjectDefinitionNames() => (m_Inner?.GetObjectDefinitionNames() ?? new string[0]).Concat(m_Devices.Keys).Distinct().ToArray();
    }
}
