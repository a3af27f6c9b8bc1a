/*
 * Wraps a DirectShow SampleGrabber, either created here or passed in, and configures it to accept
 * VideoInfo video with an RGB32 subtype while buffering samples continuously. ConnectedMediaType
 * reads or sets the grabber's media type, and GetBitmap copies the current buffered frame into a
 * new Bitmap sized from the connected format. Errors are caught throughout and reported through
 * m_ErrorString plus a null result instead of exceptions. The grabber and BaseFilter refer to the
 * same COM object, which the base class releases.
 */
using DirectShowLib;
using MIRAVEL.Common.GlobalFunctions;
using log4net;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
  public class miravelSampleGrabber : miravelFilterInOut
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(miravelSampleGrabber));

    /// <summary>
    /// This is the same object as BaseFilter, seen through ISampleGrabber; it is null when the
    /// supplied or created object does not implement that interface.
    /// </summary>
    private ISampleGrabber m_SampleGrabber = null;

    /// <summary>
    /// Holds the subtype last passed to InitializeSampleGrabber; setting it does not reconfigure
    /// the grabber.
    /// </summary>
    public Guid VideoMediaSubType { get { return m_VideoMediaSubType; } set { m_VideoMediaSubType = value; } }
    private Guid m_VideoMediaSubType = Guid.Empty;

    public miravelSampleGrabber(IBaseFilter aSampleGrabber)
    {
      m_IsValid = false;
      m_ErrorString = "";
      m_FriendlyName = "Sample Grabber";
      // BaseFilter is taken from this cast, so an object that is not a grabber leaves both null
      // and the constructor returns with m_IsValid false.
      m_SampleGrabber = aSampleGrabber as ISampleGrabber;
      BaseFilter = m_SampleGrabber as IBaseFilter;
      if (m_SampleGrabber == null)
      {
        m_ErrorString = "SampleGrabber == null";
        return;
      }
      // RGB32 is the starting subtype; InitializeSampleGrabber sets m_IsValid to true only if all
      // three grabber settings succeed.
      InitializeSampleGrabber(DirectShowLib.MediaSubType.RGB32);
    }

    public miravelSampleGrabber()
    {
      m_IsValid = false;
      m_FriendlyName = "Sample Grabber";
      m_SampleGrabber = new SampleGrabber() as ISampleGrabber;

      BaseFilter = m_SampleGrabber as IBaseFilter;      

      // Without a sample grabber object there is nothing to set up.
      if (m_SampleGrabber == null) return;
      InitializeSampleGrabber(DirectShowLib.MediaSubType.RGB32);
    }

    /// <summary>
    /// Diese Funktion sorgt für die richtigen Einstellungen am SampleGrabber. Werden z.B. die verkehrten Farben angezeigt,
    /// kann hier der erforderliche RGB-Modus angepasst werden.
    /// Bei einem Fehler wird automatisch m_IsValid auf false gesetzt.
    /// </summary>
    /// <returns>true, falls keine Fehler möglich sind.</returns>
    private bool InitializeSampleGrabber(Guid aMediaSubType)
    {
      // The finally block frees this media type on every path, including after a caught failure.
      AMMediaType lMediaType = new AMMediaType();
      try
      {
        // Medientyp für den SampleGrabber definieren
        lMediaType.majorType = DirectShowLib.MediaType.Video;
        lMediaType.subType = aMediaSubType;
        m_VideoMediaSubType = aMediaSubType;
        lMediaType.formatType = DirectShowLib.FormatType.VideoInfo;
        DsError.ThrowExceptionForHR(m_SampleGrabber.SetMediaType(lMediaType));


        // SampleGrabber Einstellungen vornehmen
        DsError.ThrowExceptionForHR(m_SampleGrabber.SetBufferSamples(true));

        // With one-shot mode off, the grabber keeps passing and buffering samples rather than
        // stopping after the first one.
        DsError.ThrowExceptionForHR(m_SampleGrabber.SetOneShot(false));
        m_IsValid = true;
        return true;
      }
      catch (Exception e)
      {
        // e.ToString keeps the stack trace in the message, unlike the other handlers here, which
        // store e.Message.
        m_ErrorString = e.ToString();
        m_IsValid = false;
        return false;
      }
      finally
      {
        DsUtils.FreeAMMediaType(lMediaType);
        lMediaType = null;
      }
    }

    public override void Dispose()
    {
      base.Dispose();
      if (m_SampleGrabber != null)
      {
        // Same RCW as BaseFilter, which base.Dispose() already releases.
        m_SampleGrabber = null;
        log.Debug("DirectShow; miravelSampleGrabber.m_SampleGrabber freigeben; (this=" + this.ToString() + ")");
      }
    }

    ~miravelSampleGrabber()
    {
      Dispose();
    }

    public AMMediaType ConnectedMediaType
    {
      get
      {
        // On success the caller receives the filled media type and must free it; on failure it is
        // freed here and null is returned.
        AMMediaType lMediaType = new AMMediaType();
        try
        {
          DsError.ThrowExceptionForHR(m_SampleGrabber.GetConnectedMediaType(lMediaType));
          return lMediaType;
        }
        catch (Exception e)
        {
          DsUtils.FreeAMMediaType(lMediaType);
          lMediaType = null;
          m_ErrorString = e.Message;
          return null;
        }
      }
      set
      {
        try
        {
          // A failed set only updates m_ErrorString, so callers have to check that because nothing
          // is returned.
          DsError.ThrowExceptionForHR(m_SampleGrabber.SetMediaType(value));
        }
        catch (Exception e)
        {
          m_ErrorString = e.Message;
        }
      }
    }

    public Bitmap GetBitmap()
    {
      IntPtr lBuffer = IntPtr.Zero;
      AMMediaType lMediaType = new AMMediaType();
      try
      {
        // Buffering and continuous mode are reapplied on every call, matching the setup done at
        // construction.
        DsError.ThrowExceptionForHR(m_SampleGrabber.SetBufferSamples(true));
        DsError.ThrowExceptionForHR(m_SampleGrabber.SetOneShot(false));

        DsError.ThrowExceptionForHR(m_SampleGrabber.GetConnectedMediaType(lMediaType));

        // Only a VideoInfo format with a format block can be read as a VideoInfoHeader below;
        // anything else returns null with the unknown-format message.
        if ((lMediaType.formatType != DirectShowLib.FormatType.VideoInfo) || (lMediaType.formatPtr == IntPtr.Zero))
        {
          m_ErrorString = ResourceMessageStrings.UnkownMediaFormatForSampleGrabber;
          return null;
        }

        VideoInfoHeader lVideoInfoHeader = (VideoInfoHeader)Marshal.PtrToStructure(lMediaType.formatPtr, typeof(VideoInfoHeader));

        int lWidth = lVideoInfoHeader.BmiHeader.Width;
        int lHeigth = lVideoInfoHeader.BmiHeader.Height;
        // The stride assumes rows are packed without padding: width 640 gives 640*3 = 1920 bytes
        // at 24 bits and 2560 bytes at 32 bits.
        int lStride = lVideoInfoHeader.BmiHeader.Width * (lVideoInfoHeader.BmiHeader.BitCount / 8);

        // For example, 640x480 at 32 bits gives 2560*480 = 1,228,800 bytes.
        int lBufferSize = Math.Abs(lStride) * lHeigth;
        // The header's image size, when given, replaces the computed size, so the buffer matches
        // what the grabber reports.
        if (lVideoInfoHeader.BmiHeader.ImageSize > 0)
          lBufferSize = lVideoInfoHeader.BmiHeader.ImageSize;

        // This unmanaged buffer is filled by GetCurrentBuffer and freed by the inner finally on
        // every path once allocated.
        lBuffer = Marshal.AllocCoTaskMem(lBufferSize);
        try
        {
          // lBufferSize is passed by reference, so the grabber can update it.
          DsError.ThrowExceptionForHR(m_SampleGrabber.GetCurrentBuffer(ref lBufferSize, lBuffer));

          Bitmap lBitmap = null;
          // Only 24 and 32 bits per pixel map to a pixel format; any other depth leaves lBitmap
          // null, the RotateFlip call throws, and the inner catch returns null.
          if (lVideoInfoHeader.BmiHeader.BitCount == 24)
            lBitmap = new Bitmap(lWidth, lHeigth, lStride, System.Drawing.Imaging.PixelFormat.Format24bppRgb, lBuffer);
          else if (lVideoInfoHeader.BmiHeader.BitCount == 32)
            lBitmap = new Bitmap(lWidth, lHeigth, lStride, System.Drawing.Imaging.PixelFormat.Format32bppRgb, lBuffer);

          // Rotate180FlipX is the same as a vertical flip, which turns bottom-up DIB rows into
          // top-down order.
          lBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
          // lBitmap only wraps the unmanaged buffer, so this copy, which owns its pixels, is what
          // stays valid after the buffer is freed.
          return new Bitmap(lBitmap);
        }
        catch (Exception e)
        {
          m_ErrorString = e.Message;
          return null;
        }
        finally
        {
          Marshal.FreeCoTaskMem(lBuffer);
          lBuffer = IntPtr.Zero;
        }
      }
      catch (Exception e)
      {
        m_ErrorString = e.Message;
        return null;
      }
      finally
      {
        DsUtils.FreeAMMediaType(lMediaType);
        lMediaType = null;
      }
    }
  }
}
