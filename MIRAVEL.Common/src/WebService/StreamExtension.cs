/*
 * Copies one stream to another asynchronously with a buffer of the caller's size. It checks both
 * streams and the size first, then reports the running total of bytes written after each chunk.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using MIRAVEL.Service.Interface.WebService;

namespace MIRAVEL.Common.WebService
{
  public static class StreamExtension
  {
    public static async Task CopyToAsync(this Stream aSource, Stream aDestination, int aBufferSize, IProgress<long> aProgress = null, CancellationToken aCancellationToken = default(CancellationToken))
    {
      HandlePossibleErrors(aSource, aDestination, aBufferSize);

      byte[] buffer = new byte[aBufferSize];
      long totalBytesRead = 0;
      int bytesRead;

      // A read that returns 0 marks the end of the source. ConfigureAwait(false) keeps
      // continuations off the caller's synchronization context.
      while ((bytesRead = await aSource.ReadAsync(buffer, 0, buffer.Length, aCancellationToken).ConfigureAwait(false)) != 0)
      {
        await aDestination.WriteAsync(buffer, 0, bytesRead, aCancellationToken).ConfigureAwait(false);
        totalBytesRead += bytesRead;
        // The total is cumulative, e.g. two 81920-byte chunks report 81920 and then 163840.
        aProgress?.Report(totalBytesRead);
      }
    }

    private static void HandlePossibleErrors(Stream source, Stream destination, int bufferSize)
    {
      if (source == null)
      {
        throw new ArgumentNullException(nameof(source));
      }

      if (!source.CanRead)
      {
        throw new ArgumentException(resMessages.SourceNotReadable, nameof(source));
      }

      if (destination == null)
      {
        throw new ArgumentNullException(nameof(destination));
      }

      if (!destination.CanWrite)
      {
        throw new ArgumentException(resMessages.TargetNotWriteAble, nameof(destination));
      }

      // Only negative sizes are rejected here.
      if (bufferSize < 0)
      {
        throw new ArgumentOutOfRangeException(nameof(bufferSize));
      }
    }
  }
}
