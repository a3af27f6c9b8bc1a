/*
 * Builds WebProxy objects and proxy-aware HttpClientHandlers from the proxy configuration, which
 * ProxyConfig fetches from WebProxyRuntime anew on every access. Callers get either a handler that
 * carries the proxy when the configuration is active, or the proxy itself. Both routes end in the
 * private overload that turns address, port, credentials and protocol into a WebProxy.
 */
using MIRAVEL.Service.Interface.WebService;
using System;
using System.Net;
using System.Net.Http;

namespace MIRAVEL.Common.WebService
{
  public static class WebProxyHelper
  {
    public static IWebProxyConfig ProxyConfig => WebProxyRuntime.Instance.GetProxyConfig();

    private static IWebProxy CreateProxy(IWebProxyConfig aProxyConfig)
    {
      return CreateProxy(aProxyConfig.Address, aProxyConfig.Port, aProxyConfig.Username, aProxyConfig.Password, aProxyConfig.Protocol);
    }

    public static IWebProxy CreateProxy()
    {
      if (ProxyConfig != null)
      {
        return CreateProxy(ProxyConfig.Address, ProxyConfig.Port, ProxyConfig.Username, ProxyConfig.Password, ProxyConfig.Protocol);
      }

      return null;
    }

    public static HttpClientHandler GetHttpClientHandlerWithProxy()
    {
      // An inactive configuration leaves the handler's Proxy null.
      return new HttpClientHandler() { Proxy = ProxyConfig.IsActive ? CreateProxy(ProxyConfig) : null };
    }

    private static IWebProxy CreateProxy(string aUrl, int? aPort, string aUsername, string aPassword, EProxyProtocol aProtocol)
    {
      // A configuration without an address yields no proxy.
      if (aUrl == null)
      {
        return null;
      }

      ProxyUri proxyUri = CreateProxyUri(aProtocol, aUrl, aPort);
      ICredentials credentials = new NetworkCredential(aUsername, aPassword);

      //Schließt weitere Eingaben von Zugangsdaten aus, somit laufen Downloads mit Proxy einwandfrei durch.
      return new WebProxy(proxyUri.Uri, true, null, credentials);
    }

    private static ProxyUri CreateProxyUri(EProxyProtocol aProxyProtocol, string aUri, int? aPort)
    {
      var fullProxyAddress = ProxyHelper.GetFullProxyAddress(aProxyProtocol, aUri, aPort);

      // new Uri throws UriFormatException when the composed address isn't a valid URI.
      return new ProxyUri(new Uri(fullProxyAddress), fullProxyAddress);
    }
  }

  internal class ProxyUri
  {
    public ProxyUri(Uri aUri, string aFullProxyAddress)
    {
      Uri = aUri;
      FullProxyAddress = aFullProxyAddress;
    }

    public Uri Uri { get; }
    public string FullProxyAddress { get; }
  }
}
