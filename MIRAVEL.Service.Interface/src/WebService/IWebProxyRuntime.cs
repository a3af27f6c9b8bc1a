using System.Security;

namespace MIRAVEL.Service.Interface.WebService
{
    /// <summary>
    /// Runtime für Proxyeinstellungen. Ist bei vollen Credentials ebenso die Liveinstanz
    /// </summary>
    public interface IWebProxyRuntime
    {
        /// <summary>
        /// Returns the proxy settings currently held at runtime. With full credentials this object
        /// is also the live instance.
        /// </summary>
        IWebProxyConfig GetProxyConfig();
        /// <summary>
        /// Replaces the runtime proxy settings. Persisting them is done through
        /// IWebProxyConfigReaderWriter.
        /// </summary>
        void SetProxyConfig(IWebProxyConfig aWebProxyConfig);
    }
}
