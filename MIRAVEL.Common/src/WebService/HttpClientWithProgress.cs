/*
 * Downloads a URI into a file through a proxy-aware HttpClient and raises DownloadCompleted once
 * per call, after success or failure. Every exception is caught, logged and handed over in the
 * event arguments instead of being rethrown. The returned task therefore completes normally, and
 * the outcome reaches callers through the event.
 */
using log4net;
using System;
using System.Net.Http;
using System.Threading;
using System.Reflection;
using System.Threading.Tasks;
using MIRAVEL.Common.WebService;
using System.IO;
using MIRAVEL.Common.Interface.WebService;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Service.Interface.WebService;

namespace MIRAVEL.Common.WebService
{
  public class HttpClientWithProgress
  {
    public delegate void DownloadComplete(object Sender, DownloadCompletedEventArgs e);

    private static readonly log4net.ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private HttpClient m_HttpClient;

    public int TimeOut { get; set; } = 10;

    public event DownloadComplete DownloadCompleted;

    public async Task DownloadAsync(string aSourceUri, string aOutputPath, IProgress<float> aProgress = null, CancellationToken aCancellationToken = default(CancellationToken))
    {
      // A new client and handler are built for each call, and the true argument makes disposing
      // the client dispose the handler too.
      using (m_HttpClient = new HttpClient(WebProxyHelper.GetHttpClientHandlerWithProxy(), true))
      {
        // TimeOut is in minutes, so the default of 10 allows ten minutes.
        m_HttpClient.Timeout = TimeSpan.FromMinutes(TimeOut);
        Exception exception = null;
        HttpResponseMessage response = null;

        try
        {
          // FileMode.Create creates or truncates the output file before the request is sent.
          using (FileStream destinationStream = new FileStream(aOutputPath, FileMode.Create, FileAccess.Write, FileShare.None))
          {
            response = await m_HttpClient.DownloadAsync(aSourceUri, destinationStream, aProgress, aCancellationToken);
          }
        }
        catch (HttpRequestException ex)
        {
          LOG.Error(resMessages.ConnectionToServerFailed, ex);
          exception = ex;
        }
        catch (TaskCanceledException ex)
        {
          LOG.Error(resMessages.RequestTimeOut, ex);
          exception = ex;
        }
        catch (UriFormatException ex)
        {
          LOG.Error(resMessages.InvalidServerAdress, ex);
          exception = ex;
        }
        catch (Exception ex)
        {
          LOG.Error(resMessages.HttpClientFailed, ex);
          exception = ex;
        }
        finally
        {
          if (DownloadCompleted != null)
          {
            // Success needs both no exception and status 200. A non-OK response still has its body
            // written to the file, but the event reports failure.
            DownloadCompleted(this, new DownloadCompletedEventArgs(exception is null && response?.StatusCode == System.Net.HttpStatusCode.OK, exception, aSourceUri, aOutputPath, response));
          }
        }

        exception = null;
        response = null;
      }
    }
  }
}
