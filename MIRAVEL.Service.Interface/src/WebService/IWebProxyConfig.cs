/*
 * Read-only proxy settings. Port is nullable, so "no port set" is kept apart from every real port
 * number.
 */
using System.Security;

namespace MIRAVEL.Service.Interface.WebService
{
    /// <summary>
    /// Proxyeinstellung
    /// </summary>
    public interface IWebProxyConfig
    {
        int? Port { get; }
        string Address { get; }
        string Username { get; }
        string Password { get; }
        bool IsActive { get; }
        bool IsDongleAES { get; }
        EProxyProtocol Protocol { get; }

    }




}
