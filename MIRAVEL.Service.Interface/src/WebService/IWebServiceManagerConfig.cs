using System;

namespace MIRAVEL.Service.Interface.WebService
{
    /// <summary>
    /// Kontext für WebServices. Gehört nicht zur Config HyperFlowConfiguration, da die Werte zusätzlich geschützt abgelegt werden müssen
    /// </summary>
    public interface IWebServiceManagerConfig
    {
        string ServerAddressRemote { get; }
        int ServerPortRemote { get; }
        string Username { get; }
        string Password { get; }
        string ExchangeDirectoryRemote { get; }
        bool UseRemote { get; }
        int MaxUploadSpeed { get; }
        /// <summary>
        /// Tells whether username and password are stored, so callers can check before a remote
        /// connection.
        /// </summary>
        bool CredentialsPresent { get; }

        EArtistStationErrorAction StationErrorAction { get; }
        string Token { get; }
        /// <summary>
        /// The only settable member, so filter changes can be made without building a new config.
        /// </summary>
        EWebServiceFilterSettings WebServiceFilterSettings { get; set; }
    }

    /// <summary>
    /// Flags enum, so values combine bitwise. For example AllStates | CurrentProject is 0x03, and
    /// None (0) means no filter.
    /// </summary>
    [Flags]
    public enum EWebServiceFilterSettings
    {
        None = 0x00,
        AllStates = 0x01,
        CurrentProject = 0x02,
        EnterpriseOnly = 0x04
    }
}
