/*
 * Loads and saves the web service settings through the configuration helpers of the base class.
 * ReadConfig fetches each value by key, decrypts the password and token, parses the two enum
 * values with fallbacks, and builds a WebServiceManagerConfig. WriteConfig stores every property
 * back as a string under the same keys and encrypts the password and token. Both crypto helpers
 * turn null or empty text into null, so a missing secret round-trips as null rather than as an
 * encrypted empty string.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Service.Interface.WebService;
using MIRAVEL.Common.TimeAdapter;

namespace MIRAVEL.Service.WebService
{
    public class WebServiceManagerConfigReaderWriter : ConfigReaderWriterBase, IWebServiceManagerConfigReaderWriter
    {
        public IWebServiceManagerConfig ReadConfig()
        {
            var username = GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.Username);
            var password = DecryptText(GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.Password));
            var exchangeDirectoryRemote = GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.ExchangeDirectoryRemote);
            var serverAddressRemote = GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.ServerAddressRemote);
            var useRemote = GetConfigBool(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.UseLocal);
            // The int lookups return nullable values. A missing upload speed or port becomes 0
            // only when the config is built below.
            var maxUploadSpeed = GetConfigInt(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.MaxUpoadSpeed);
            var serverPortRemote = GetConfigInt(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.ServerPortRemote);
            // Parsing ignores case, so a stored "abort" matches Abort. Any text that does not
            // parse, including a missing entry, falls back to Abort. A numeric string parses to
            // that enum number even if no member has it.
            var artistStationErrorAction = Enum.TryParse(GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.ArtistStationErrorAction), true, out EArtistStationErrorAction aEnumVal)
                                    ? aEnumVal
                                    : EArtistStationErrorAction.Abort;

            var token = DecryptText(GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.Token));
            // Same fallback pattern as the station error action, here defaulting to EnterpriseOnly
            // when the stored text is missing or does not parse.
            var webServiceFilterSettings = Enum.TryParse(
                                            GetConfigString(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.WebServiceFilterSettings),
                                            true,
                                            out EWebServiceFilterSettings aWebServiceFilterSettings)
                                            ? aWebServiceFilterSettings
                                            : EWebServiceFilterSettings.EnterpriseOnly;

            // The argument order must follow the constructor: the port comes after the exchange
            // directory, and the nullable ints are collapsed to 0 here.
            return new WebServiceManagerConfig(serverAddressRemote,
                username,
                password,
                exchangeDirectoryRemote,
                serverPortRemote.GetValueOrDefault(),
                useRemote,
                maxUploadSpeed.GetValueOrDefault(),
                artistStationErrorAction,
                token,
                webServiceFilterSettings);
        }

        /// <summary>
        /// Guards the decrypt call so it is never given null or empty input; such input yields null
        /// instead.
        /// </summary>
        private string DecryptText(string aText)
        {
            if (string.IsNullOrEmpty(aText))
            {
                return null;
            }

            return TimeConverter.DeCrypt(aText);
        }

        /// <summary>
        /// Enum values are written by name, so ReadConfig parses them back to the same members. The
        /// numbers are written with ToString, which GetConfigInt reads back.
        /// </summary>
        public void WriteConfig(IWebServiceManagerConfig aConfig)
        {
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.UseLocal, aConfig.UseRemote.ToString());
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.Username, aConfig.Username);
            // A null or empty password is stored as null instead of being encrypted, which
            // ReadConfig then reads back as null.
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.Password, EncryptText(aConfig.Password));
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.ServerAddressRemote, aConfig.ServerAddressRemote);
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.ExchangeDirectoryRemote, aConfig.ExchangeDirectoryRemote);
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.MaxUpoadSpeed, aConfig.MaxUploadSpeed.ToString());
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.ServerPortRemote, aConfig.ServerPortRemote.ToString());
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.ArtistStationErrorAction, aConfig.StationErrorAction.ToString());
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.Token, EncryptText(aConfig.Token));
            SetConfigValue(ConfigurationManager.Keys.AppData.Roaming.WebService.IWSM.WebServiceFilterSettings, aConfig.WebServiceFilterSettings.ToString());
        }

        /// <summary>
        /// Mirror of DecryptText: encryption is skipped for null or empty text, so no ciphertext is
        /// produced for an absent secret.
        /// </summary>
        private string EncryptText(string aText)
        {
            if (string.IsNullOrEmpty(aText))
            {
                return null;
            }

            return TimeConverter.Encrypt(aText);
        }
    }
}
