/*
 * Provides three static TCP port checks: connecting to a remote host and port, looking for an
 * active local listener, and trying to bind a loopback listener.
 */
using MIRAVEL.Common.Interface.Tools;
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MIRAVEL.Common.Tools
{
  public class NetworkHelper
  {
    public static bool IsPortOpen(string aHost, int aPort)
    {
      TcpClient lClient = null;
      try
      {
        lClient = new TcpClient();
        IAsyncResult lResult = lClient.ConnectAsync(aHost, aPort);

        // Waits at most 100 ms; a slow or refused connection counts as closed, and the finally
        // block closes the client either way.
        if(lResult.AsyncWaitHandle.WaitOne(100))
        {
          return lClient.Connected ? true : false;
        }
        else
        {
          return false;
        }
      }
      catch(Exception)
      {
        return false;
      }
      finally
      {
        if(lClient != null)
        {
          lClient.Close();
        }
      }
    }

    public static Result<bool> IsLocalPortOpen(int aPort)
    {
      try
      {
        // Counts only listening TCP sockets, on any local address; a failure to read them becomes
        // an error result holding false.
        return Result.Success(IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(lConnection => lConnection.Port == aPort));
      }
      catch(Exception aException)
      {
        return Result.Error<bool>(false, aException.Message);
      }
    }

    public static bool IsPortAvailable(int aPort)
    {
      try
      {
        TcpListener lTcpListener = new TcpListener(IPAddress.Loopback, aPort);
        lTcpListener.Start();
        lTcpListener.Stop();
        return true;
      }
      catch(SocketException)
      {
        return false;
      }
    }
  }
}
