using System.Security;

namespace MIRAVEL.Service.Interface.WebService
{
    /// <summary>
    /// Lesen und Schreiben der Proxyeinstellungen direkt auf die Datei
    /// </summary>
    public interface IWebProxyConfigReaderWriter
    {
        /// <summary>
        /// Reads directly from the stored config file, not from the runtime instance.
        /// </summary>
        IWebProxyConfig ReadProxyConfigFromKiasConfig();
        void WriteProxyConfigToKiasConfig(IWebProxyConfig aProxyConfig);
        /// <summary>
        /// Writes only the active flag, leaving the other stored proxy values as they are.
        /// </summary>
        void WriteProxyActiveToKiasConfig(IWebProxyConfig aProxyConfig);
    }

}
