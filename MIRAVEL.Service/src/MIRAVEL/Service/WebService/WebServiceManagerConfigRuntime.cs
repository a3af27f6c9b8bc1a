/*
 * Keeps the current web service settings in memory. It loads them from configuration on the first
 * request and caches them. SetConfig replaces the cached copy without saving it, while
 * WriteConfigToKiasConfig saves through the reader-writer without touching the cache.
 */
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Service.Interface.WebService;

namespace MIRAVEL.Service.WebService
{
    public class WebServiceManagerConfigRuntime : IWebServiceManagerConfigRuntime
    {
        private IWebServiceManagerConfig m_Config;
        private static IWebServiceManagerConfigReaderWriter m_readerWriter;

        /// <summary>
        /// One reader-writer is created lazily and shared by all instances of this class.
        /// </summary>
        private static IWebServiceManagerConfigReaderWriter ReaderWriter => m_readerWriter ?? (m_readerWriter = new WebServiceManagerConfigReaderWriter());

        public IWebServiceManagerConfig GetConfig()
        {
            if (m_Config != null)
            {
                return m_Config;
            }

            // Only runs while nothing is cached. A config set through SetConfig prevents this
            // read.
            m_Config = ReaderWriter.ReadConfig();
            return m_Config;
        }

        public void SetConfig(IWebServiceManagerConfig aConfig)
        {
            m_Config = aConfig;
        }

        public void WriteConfigToKiasConfig(IWebServiceManagerConfig aConfig)
        {
            ReaderWriter.WriteConfig(aConfig);
        }
    }
}
