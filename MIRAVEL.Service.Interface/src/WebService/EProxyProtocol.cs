/*
 * Lists proxy protocols; the lowercase aliases http, https and socks4 share their capitalised
 * members' values.
 */
namespace MIRAVEL.Service.Interface.WebService
{
    public enum EProxyProtocol
    {
        Http,
        Https,
        Socks4,
        Socks5,
        Custom,
        None,
        Undefined,
        /// <summary>
        /// Unlike the aliases below, ftp is a distinct member with its own value.
        /// </summary>
        ftp,
        http = Http,
        https = Https,
        socks4 = Socks4
    }
}
