/*
 * Builds a proxy URL string from a protocol prefix, the address and an optional port, either from
 * a proxy config object or from the three parts directly.
 */
using System;
using MIRAVEL.Service.Interface.WebService;

namespace MIRAVEL.Common.WebService
{
    public static class ProxyHelper
    {
        public static string GetFullProxyAddress(IWebProxyConfig aWebProxyConfig)
        {
            return GetFullProxyAddress(aWebProxyConfig.Protocol,
                                       aWebProxyConfig.Address,
                                       aWebProxyConfig.Port);
        }

        public static string GetFullProxyAddress(EProxyProtocol aProxyProtocol, string aUri, int? aPort)
        {
            var fullAddress = GetUriProtocolPart(aProxyProtocol) + aUri + GetUriPortPart(aPort);
                        
            return fullAddress;
        }

        private static string GetUriProtocolPart(EProxyProtocol aProxyProtocol)
        {
            string protocolPart = string.Empty;
            string splitter     = "://";

            switch (aProxyProtocol)
            {
                case EProxyProtocol.http:
                case EProxyProtocol.https:
                case EProxyProtocol.ftp:
                case EProxyProtocol.socks4:
                    {
                        // The enum name is lowercased and followed by '://'. Any other protocol
                        // value adds no prefix, which leaves the bare address.
                        protocolPart = aProxyProtocol.ToString().ToLower() + splitter;
                    } break;
                default:
                    break;
            }

            return protocolPart;
        }

        private static string GetUriPortPart(int? aPort)
        {
            // Only null adds nothing; zero or any other value is written as it is.
            if (aPort != null)
                return string.Format(":{0}", aPort);

            return string.Empty;
        }
    }
}
