/*
 * Keeps one proxy configuration per instance. The first GetProxyConfig reads it from
 * configuration, and later calls return that object until SetProxyConfig replaces it.
 */
using MIRAVEL.Common.Interface.WebService;
using MIRAVEL.Service.Interface.WebService;

namespace MIRAVEL.Service.WebService
{
    public class WebProxyRuntime : IWebProxyRuntime
    {
        private IWebProxyConfig m_ProxyConfig;

        /// <summary>
        /// Static, so all instances share one reader/writer, created on first use.
        /// </summary>
        private static IWebProxyConfigReaderWriter m_ProxyConfigReaderWriter;
        
        private static IWebProxyConfigReaderWriter WebProxyConfigReaderWriter
        {
            get { return m_ProxyConfigReaderWriter ?? (m_ProxyConfigReaderWriter = new WebProxyConfigReaderWriter()); }
        }

        public IWebProxyConfig GetProxyConfig()
        {
            if (m_ProxyConfig != null)
            {
                return m_ProxyConfig;
            }

            m_ProxyConfig = WebProxyConfigReaderWriter.ReadProxyConfigFromKiasConfig();
            return m_ProxyConfig;
        }

        /// <summary>
        /// Changes only the in-memory value and writes nothing to configuration. Passing null makes
        /// the next GetProxyConfig read from configuration again.
        /// </summary>
        public void SetProxyConfig(IWebProxyConfig aWebProxyConfig)
        {
            m_ProxyConfig = aWebProxyConfig;
        }
    }
}
