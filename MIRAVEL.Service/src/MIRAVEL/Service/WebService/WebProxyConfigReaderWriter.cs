/*
 * Moves web proxy settings between the roaming configuration and WebProxyConfig objects through
 * the base class helpers. Reading collects address, port, username, password, active flag and
 * protocol. The stored password is decrypted by one of two paths, chosen by the stored IsDongleAES
 * flag. Writing stores every setting except IsActive. It always encrypts the password with
 * TimeConverter.Encrypt and writes IsDongleAES as true. IsActive has its own write method.
 */
using System;
using System.Security;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.WebService;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Service.Interface.WebService;

namespace MIRAVEL.Service.WebService
{
    public class WebProxyConfigReaderWriter : ConfigReaderWriterBase, IWebProxyConfigReaderWriter
    {
        /// <summary>
        /// Fetched from the container on first use. Only the non-AES decryption path uses it.
        /// </summary>
        protected ISecurityManager m_SecurityManager;

        private ISecurityManager SecurityManager
        {
            get { return m_SecurityManager ?? (m_SecurityManager = ContainerProvider.GetInstance<ISecurityManager>()); }
        }

        public IWebProxyConfig ReadProxyConfigFromKiasConfig()
        {
            string address = GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Address);
            int? port = GetConfigInt(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Port);
            string username = GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Username);

            string encryptedText = GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Password);
            var isAES = GetConfigBool(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.IsDongleAES);
            // An empty stored password yields a null password in the result.
            var password = DecryptText(encryptedText, isAES);
            var isActive = GetConfigBool(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.IsActive);
            var protocol = GetProtocol(address);

            return new WebProxyConfig(address, port, username, password, protocol, isActive, isAES);
        }

        /// <summary>
        /// When the flag is true, the text is decrypted with TimeConverter.DeCrypt. Otherwise the
        /// security manager decrypts it to a secured string and then converts that back to plain
        /// text.
        /// </summary>
        private string DecryptText(string aText, bool aIsDongeAes)
        {
            if (string.IsNullOrEmpty(aText))
            {
                return null;
            }

            if (aIsDongeAes)
            {
                return TimeConverter.DeCrypt(aText);
            }
            
            var securedText = SecurityManager.DecryptString(aText);
            return SecurityManager.ToInsecureString(securedText);
        }

        private string EncryptText(string aText)
        {
            if (string.IsNullOrEmpty(aText))
            {
                return null;
            }

            return TimeConverter.Encrypt(aText);
        }

        private EProxyProtocol GetProtocol(string aProxyUrl)
        {
            // A stored number that is a defined enum value wins. If there is none, an empty
            // address gives None and any other address gives Undefined. For example, stored "abc"
            // with address "" gives None.
            var protocol = EProxyProtocol.Undefined;

            var protocolNumber = GetConfigInt(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Protocol);
            if (protocolNumber.HasValue && Enum.IsDefined(typeof(EProxyProtocol), protocolNumber))
            {
                protocol = (EProxyProtocol)protocolNumber.Value;
            }
            else if (string.IsNullOrEmpty(aProxyUrl))
            {
                protocol = EProxyProtocol.None;
            }

            return protocol;
        }
        
        public void WriteProxyConfigToKiasConfig(IWebProxyConfig aProxyConfig)
        {
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Address, aProxyConfig.Address);

            // A null port is stored as an empty string, which GetConfigInt reads back as null.
            string port = aProxyConfig.Port.HasValue ? aProxyConfig.Port.ToString() : "";
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Port, port);

            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Username, aProxyConfig.Username);

            // A null or empty password is stored as null, which reads back as a null password.
            var encryptedText = EncryptText(aProxyConfig.Password);
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Password, encryptedText);
            // Written as "True" to match the encryption above, so a later read decrypts with
            // TimeConverter.DeCrypt.
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.IsDongleAES, true.ToString());

            // Stored as the enum's integer text, which GetProtocol parses back when reading.
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.Protocol, ((int)aProxyConfig.Protocol).ToString());
        }

        public void WriteProxyActiveToKiasConfig(IWebProxyConfig aProxyConfig)
        {
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.Proxy.IsActive, aProxyConfig.IsActive.ToString());
        }
    }
}
