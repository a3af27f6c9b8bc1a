/*
 * Holds proxy settings that cannot change once built: every value is set in the constructor and
 * exposed through get-only properties.
 */
using MIRAVEL.Service.Interface.WebService;

namespace MIRAVEL.Service.WebService
{
    public class WebProxyConfig : IWebProxyConfig
    {
        public int? Port { get; }

        public string Address { get; }

        public string Username { get; }

        public string Password { get; }

        public bool IsActive { get; }

        public bool IsDongleAES { get; }

        public EProxyProtocol Protocol { get; }

        /// <summary>
        /// The parameter order differs from the property order, with protocol before the two flags.
        /// Positional callers must follow this order.
        /// </summary>
        public WebProxyConfig(string aAddress, int? aPort, string aUsername, string aPassword, EProxyProtocol aProtocol, bool aIsActive, bool aIsDongleAes)
        {
            Address = aAddress;
            Port = aPort;
            Username = aUsername;
            Password = aPassword;
            IsActive = aIsActive;
            IsDongleAES = aIsDongleAes;
            Protocol = aProtocol;
        }
    }
}
