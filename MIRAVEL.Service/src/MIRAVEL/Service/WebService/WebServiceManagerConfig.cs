/*
 * Holds the web service connection settings: remote address and port, credentials, exchange
 * directory, upload limit, station error action, token and filter settings. Most values are fixed
 * at construction, while Token, WebServiceFilterSettings and StationErrorAction can be changed
 * afterwards. The configuration reader builds instances of this class, and the runtime holder
 * caches them.
 */
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Service.Interface.WebService;
using MIRAVEL.Common.TimeAdapter;

namespace MIRAVEL.Service.WebService
{
    public class WebServiceManagerConfig : IWebServiceManagerConfig
    {
        public string ServerAddressRemote { get; }

        public int ServerPortRemote { get; }

        public string Username { get; }

        public string Password { get; }

        /// <summary>
        /// True only when both values are non-empty. For example, a user name with a null password
        /// gives false, and the reader turns a missing stored password into null.
        /// </summary>
        public bool CredentialsPresent => !string.IsNullOrEmpty(Username) && !string.IsNullOrEmpty(Password);

        public string ExchangeDirectoryRemote { get; }

        public bool UseRemote { get; }

        /// <summary>
        /// Settable so a token obtained later can be stored on an existing config without
        /// rebuilding it.
        /// </summary>
        public string Token { get; set; }

        public EWebServiceFilterSettings WebServiceFilterSettings { get; set; }

        public int MaxUploadSpeed { get; }

        public EArtistStationErrorAction StationErrorAction { get; set; }

        /// <summary>
        /// The optional arguments default to Abort, no token and EnterpriseOnly. These are the same
        /// fallbacks the reader uses when the stored values are missing or cannot be parsed, so a
        /// config built here matches a freshly read one.
        /// </summary>
        public WebServiceManagerConfig(string aServerAddressRemote,
                                       string aUsername,
                                       string aPassword,
                                       string aExchangeDirectoryRemote,
                                       int aServerPortRemote,
                                       bool aUseRemote,
                                       int aMaxUploadSpeed,
                                       EArtistStationErrorAction aArtistStationErrorAction = EArtistStationErrorAction.Abort,
                                       string aToken = null,
                                       EWebServiceFilterSettings aEWebServiceFilterSettings = EWebServiceFilterSettings.EnterpriseOnly)
        {
            ServerAddressRemote = aServerAddressRemote;
            Username = aUsername;
            Password = aPassword;
            ExchangeDirectoryRemote = aExchangeDirectoryRemote;
            ServerPortRemote = aServerPortRemote;
            // The value is stored as given, without being tied to whether a remote address or port
            // was supplied.
            UseRemote = aUseRemote;
            // No range is applied, so zero or a negative value is kept as is. The reader passes 0
            // when no value is stored.
            MaxUploadSpeed = aMaxUploadSpeed;
            StationErrorAction = aArtistStationErrorAction;
            Token = aToken;
            WebServiceFilterSettings = aEWebServiceFilterSettings;
        }
    }
}
