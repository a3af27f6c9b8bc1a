/*
 * Streams an HTTP download into a caller's stream. When both a progress sink and a content length
 * are known, it reports progress as a fraction from 0 to 1. The request completes once the headers
 * arrive, so the body is read as a stream instead of being buffered first. The length comes from a
 * File-Size response header or, failing that, from the content's Content-Length header.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MIRAVEL.Common.WebService;
using System.IO;
using MIRAVEL.Common.Interface.WebService;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Service.Interface.WebService;

namespace MIRAVEL.Common.WebService
{
  public static class HttpClientExtension
  {
    private const int BUFFERSIZE = 80 * 1024;

    public static async Task<HttpResponseMessage> DownloadAsync(this HttpClient aHttpClient, string aRequestUri, Stream aDestination, IProgress<float> aProgress = null, CancellationToken aCancellationToken = default(CancellationToken))
    {
      HttpResponseMessage response;
      long? contentLength;

      using (response = await aHttpClient.GetAsync(aRequestUri, HttpCompletionOption.ResponseHeadersRead, aCancellationToken))
      {
        contentLength = GetContentLength(response);

        using (Stream download = await response.Content.ReadAsStreamAsync())
        {
          // no progress... no contentLength... very sad
          if (aProgress is null || contentLength is null)
          {
            // Without a progress sink or a known length, a plain copy is done.
            await download.CopyToAsync(aDestination, BUFFERSIZE, aCancellationToken);
            return response;
          }

          // Such progress and contentLength much reporting Wow!
          IProgress<long> progress = new Progress<long>(totalBytes => aProgress.Report(CalcPercentage(totalBytes, contentLength)));

          // Each chunk of up to 81920 bytes reports the running byte total, and the Progress<long>
          // callback turns that total into a fraction of the content length.
          await download.CopyToAsync(aDestination, BUFFERSIZE, progress, aCancellationToken);
          // Ends progress at exactly 1, even when the last computed fraction fell short of it.
          aProgress.Report(1);
        }
      }
      return response;
    }

    private static long? GetContentLength(HttpResponseMessage response)
    {
      // das hiesige Webservice liefert den Content Length nicht mit im Header zurück, deshalb müssen wir ihn manuell setzen
      // im Header des Content, damit alles nicht persistiert wird. 
      return TryGetContentLengthFromHeaders(response) ?? TryGetContentLengthFromContentHeaders(response);
    }

    private static long? TryGetContentLengthFromContentHeaders(HttpResponseMessage response)
    {
      long? contentLength = null;
      if (response.Content.Headers.TryGetValues("Content-Length", out IEnumerable<string> values))
      {
        // A header value that isn't a valid integer makes long.Parse throw FormatException.
        contentLength = values.FirstOrDefault() is null ? null : (long?)long.Parse(values.First());
      }

      return contentLength;
    }

    private static long? TryGetContentLengthFromHeaders(HttpResponseMessage response)
    {
      long? contentLength = null;
      if (response.Headers.TryGetValues("File-Size", out IEnumerable<string> values))
      {
        contentLength = values.FirstOrDefault() is null ? null : (long?)long.Parse(values.First());
      }

      return contentLength;
    }

    static float CalcPercentage(long aBytesWritten, long? aContentLength)
    {
      // Divides as float, e.g. 40960 of 81920 bytes gives 0.5. A null length would give 0 through
      // the coalesce.
      return (float)aBytesWritten / aContentLength ?? default;
    }
  }
}
