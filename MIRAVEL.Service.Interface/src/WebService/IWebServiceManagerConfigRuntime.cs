using System.Security;

namespace MIRAVEL.Service.Interface.WebService
{
    /// <summary>
    /// Runtime für configwerte. Ist bei vollen Credentials ebenso die Liveinstanz
    /// </summary>
    public interface IWebServiceManagerConfigRuntime
    {
        /// <summary>
        /// Returns the config values held at runtime. With full credentials this is also the live
        /// instance.
        /// </summary>
        IWebServiceManagerConfig GetConfig();
        void SetConfig(IWebServiceManagerConfig aConfig);
        /// <summary>
        /// Writes the given values through to the stored config file, unlike SetConfig.
        /// </summary>
        void WriteConfigToKiasConfig(IWebServiceManagerConfig aConfig);

    }
}
