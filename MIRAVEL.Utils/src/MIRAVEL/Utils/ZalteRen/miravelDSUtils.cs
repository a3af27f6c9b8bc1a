/*
 * Wraps DirectShow helpers around a filter graph: it looks a filter up by name to show its
 * property pages or to read and set its analog video standard, shows a pin's property pages, and
 * lists a capture stream's video formats as MiravelVideoFormat values. Each helper that looks a
 * filter up releases it in a finally block. The bool-returning helpers turn any exception into
 * false, and GetVideoNorm turns it into Unknown. GetVideoStreamCapabilities fills a list the
 * caller supplies, and each entry carries a rank for ordering formats by pixel format.
 */
using MIRAVEL.Common.Interface.Video;
using DirectShowLib;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  public class miravelDSUtils
  {
    //Sruktur für den MiraVel-Video-Formatspeicher
    public struct MiravelVideoFormat
    {
      public int Width { get; }
      public int Height { get; }
      /// <summary>
      /// Frame duration in 100-nanosecond units, as DirectShow reports it; Framerate is derived
      /// from it.
      /// </summary>
      public long AvgTimePerFrame { get; }
      public Guid MediaSubType { get; }
      /// <summary>
      /// Sort rank computed once in the constructor: MJPG 1, YUY2 2, UYVY 3, YVYU 4, RGB24 5, I420
      /// 6, NV12 7 and any other subtype 99, so unrecognised formats sort last.
      /// </summary>
      public int MediaSubTypeOrderValue { get; }

      public double Framerate
      {
        // A second holds 10,000,000 units of 100 ns, so 333333 gives about 30.0 fps and 400000
        // gives 25.0; an AvgTimePerFrame of 0 yields positive infinity because the division is
        // done in double.
        get { return 10000000.0 / AvgTimePerFrame; }
      }

      public string MediaSubTypeString
      {
        get
        {
          // Only seven known subtypes get a short name; any other GUID falls through to its
          // standard string form.
          if (MediaSubType == DirectShowLib.MediaSubType.MJPG)
            return "MJPG";
          if (MediaSubType == DirectShowLib.MediaSubType.YUY2)
            return "YUY2";
          if (MediaSubType == DirectShowLib.MediaSubType.I420)
            return "I420";
          if (MediaSubType == DirectShowLib.MediaSubType.RGB24)
            return "RGB24";
          if (MediaSubType == DirectShowLib.MediaSubType.UYVY)
            return "UYVY";
          if (MediaSubType == DirectShowLib.MediaSubType.YVYU)
            return "YVYU";
          if (MediaSubType == DirectShowLib.MediaSubType.NV12)
            return "NV12";
          return MediaSubType.ToString();
        }
      }

      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="aWidth">Videobreite in Pixel</param>
      /// <param name="aHeight">Videohöhe in Pixel</param>
      /// <param name="aAvgTimePerFrame">Zeit in 100ns für einen Frame</param>
      /// <param name="aMediaSubType">PixelFormat als GUID</param>
      public MiravelVideoFormat(int aWidth, int aHeight, long aAvgTimePerFrame, Guid aMediaSubType)
      {
        Width = aWidth;
        Height = aHeight;
        AvgTimePerFrame = aAvgTimePerFrame;
        MediaSubType = aMediaSubType;
        //Damit wir eine sortierbare Reihenfolge haben, wird der Wert für die Sortierung nach den
        //Mediatypen hier mitgeberechnet
        if (MediaSubType == DirectShowLib.MediaSubType.MJPG)
          MediaSubTypeOrderValue = 1;
        else if (MediaSubType == DirectShowLib.MediaSubType.YUY2)
          MediaSubTypeOrderValue = 2;
        else if (MediaSubType == DirectShowLib.MediaSubType.UYVY)
          MediaSubTypeOrderValue = 3;
        else if (MediaSubType == DirectShowLib.MediaSubType.YVYU)
          MediaSubTypeOrderValue = 4;
        else if (MediaSubType == DirectShowLib.MediaSubType.RGB24)
          MediaSubTypeOrderValue = 5;
        else if (MediaSubType == DirectShowLib.MediaSubType.I420)
          MediaSubTypeOrderValue = 6;
        else if (MediaSubType == DirectShowLib.MediaSubType.NV12)
          MediaSubTypeOrderValue = 7;
        else
          MediaSubTypeOrderValue = 99;

      }
  
    }


    // Declaration of the native OleCreatePropertyFrame method of the olepro32.dll  
    [DllImport("olepro32.dll")]
    public static extern int OleCreatePropertyFrame(IntPtr hwndOwner, int x, int y, [MarshalAs(UnmanagedType.LPWStr)] string lpszCaption, int cObjects, [MarshalAs(UnmanagedType.Interface)] ref object ppUnk,
                                                    int cPages, IntPtr lpPageClsID, int lcid, int dwReserved, IntPtr lpvReserved);
    /// <summary>
    /// Finds the filter by name in the graph, asks it for its property page CLSIDs and opens an OLE
    /// property frame for it, captioned with the filter name. Returns false if the filter is not
    /// found, lacks ISpecifyPropertyPages, or any call fails.
    /// </summary>
    public static bool ShowSpecificPropertyPage(IntPtr AHwndHandle, IFilterGraph2 AgraphBuilder, string AFilterName)
    {
      IBaseFilter     lFilter = null;
      ISpecifyPropertyPages ppp = null;
      try
      {
        DsError.ThrowExceptionForHR(AgraphBuilder.FindFilterByName(AFilterName, out lFilter));

        ppp = lFilter as ISpecifyPropertyPages;
        if (ppp == null)
        {
          return false;
        }

        DsCAUUID cauuid;
        // GetPages hands back a CoTaskMem-allocated CLSID array, which this method must free.
        DsError.ThrowExceptionForHR(ppp.GetPages(out cauuid));
        object filterObj = (object)lFilter;
        int hr = OleCreatePropertyFrame(AHwndHandle, 0, 0, AFilterName, 1, ref filterObj, cauuid.cElems, cauuid.pElems, 0, 0, IntPtr.Zero);
        // The array is freed before the HRESULT is checked, so it is also freed when the frame
        // call failed.
        Marshal.FreeCoTaskMem(cauuid.pElems);
        DsError.ThrowExceptionForHR(hr);
        return true;
      }
      catch
      {
        return false;
      }
      finally
      {
        if (lFilter != null)
        {
          Marshal.ReleaseComObject(lFilter); lFilter = null;
        }
        if (ppp != null)
        {
          Marshal.ReleaseComObject(ppp); ppp = null;
        }
      }
    }

    /// <summary>
    /// Follows the same flow as ShowSpecificPropertyPage, but the pages come from the given pin and
    /// no graph lookup happens; AFilterName serves only as the frame caption. Returns false when
    /// the pin lacks ISpecifyPropertyPages or a call fails.
    /// </summary>
    public static bool ShowSpecificPropertyPageFromPin(IntPtr AHwndHandle, IPin APin, string AFilterName)
    {
      ISpecifyPropertyPages ppp = null;
      try
      {
        ppp = APin as ISpecifyPropertyPages;
        if (ppp == null)
        {
          return false;
        }

        DsCAUUID cauuid;
        DsError.ThrowExceptionForHR(ppp.GetPages(out cauuid));
        object filterObj = (object)APin;
        int hr = OleCreatePropertyFrame(AHwndHandle, 0, 0, AFilterName, 1, ref filterObj, cauuid.cElems, cauuid.pElems, 0, 0, IntPtr.Zero);
        Marshal.FreeCoTaskMem(cauuid.pElems);
        DsError.ThrowExceptionForHR(hr);
        return true;
      }
      catch
      {
        return false;
      }
      finally
      {
        if (ppp != null)
        {
          ppp = null;
        }
      }
    }

    /// <summary>
    /// Liest die aktuell gesetzte Videonorm aus
    /// </summary>
    public static EVideoNorm GetVideoNorm(IntPtr AHwndHandle, IFilterGraph2 AgraphBuilder, string AFilterName)
    {
      IBaseFilter lFilter = null;
      try
      {
        DsError.ThrowExceptionForHR(AgraphBuilder.FindFilterByName(AFilterName, out lFilter));

        // Only filters implementing IAMAnalogVideoDecoder report a TV format; any other filter
        // yields Unknown.
        IAMAnalogVideoDecoder lAnalogVideoDecoder = lFilter as IAMAnalogVideoDecoder;
        if (lAnalogVideoDecoder != null)
        {
          AnalogVideoStandard lAVStandard;
          lAnalogVideoDecoder.get_TVFormat(out lAVStandard);
          // All NTSC variants map to NTSC, and all PAL variants, including PAL_M and PAL_60, map
          // to PAL. SECAM, None and unlisted values map to Unknown.
          switch (lAVStandard)
          {
            case AnalogVideoStandard.NTSC_M:
            case AnalogVideoStandard.NTSC_M_J:
            case AnalogVideoStandard.NTSC_433:
            case AnalogVideoStandard.NTSCMask:
              return EVideoNorm.NTSC;
            case AnalogVideoStandard.PAL_B:
            case AnalogVideoStandard.PAL_D:
            case AnalogVideoStandard.PAL_G:
            case AnalogVideoStandard.PAL_H:
            case AnalogVideoStandard.PAL_I:
            case AnalogVideoStandard.PAL_M:
            case AnalogVideoStandard.PAL_N:
            case AnalogVideoStandard.PAL_60:
            case AnalogVideoStandard.PAL_N_COMBO:
            case AnalogVideoStandard.PALMask:
              return EVideoNorm.PAL;
            case AnalogVideoStandard.None:
            case AnalogVideoStandard.SECAM_B:
            case AnalogVideoStandard.SECAM_D:
            case AnalogVideoStandard.SECAM_G:
            case AnalogVideoStandard.SECAM_H:
            case AnalogVideoStandard.SECAM_K:
            case AnalogVideoStandard.SECAM_K1:
            case AnalogVideoStandard.SECAM_L:
            case AnalogVideoStandard.SECAM_L1:
            case AnalogVideoStandard.SECAMMask:
            default:
              return EVideoNorm.Unknown;
          }
        }

        return EVideoNorm.Unknown;
      }
      catch
      {
        return EVideoNorm.Unknown;
      }
      finally
      {
        if (lFilter != null)
        {
          Marshal.ReleaseComObject(lFilter); lFilter = null;
        }
      }
    }

    /// <summary>
    /// Setze die Videonorm der Kamera
    /// </summary>
    public static bool SetVideoNorm(IntPtr AHwndHandle, IFilterGraph2 AgraphBuilder, string AFilterName, AnalogVideoStandard aVideoNorm)
    {
      IBaseFilter lFilter = null;
      try
      {
        DsError.ThrowExceptionForHR(AgraphBuilder.FindFilterByName(AFilterName, out lFilter));

        IAMAnalogVideoDecoder lAnalogVideoDecoder = lFilter as IAMAnalogVideoDecoder;
        if (lAnalogVideoDecoder != null)
        {
          // A failing HRESULT throws and the catch turns it into false, so true means the decoder
          // accepted the standard.
          DsError.ThrowExceptionForHR(lAnalogVideoDecoder.put_TVFormat(aVideoNorm));
          return true;
        }

        return false;
      }
      catch
      {
        return false;
      }
      finally
      {
        if (lFilter != null)
        {
          Marshal.ReleaseComObject(lFilter); lFilter = null;
        }
      }
    }

    public static void GetVideoStreamCapabilities(IAMStreamConfig aStreamConfig, ref IList<MiravelVideoFormat> aVideoFormatList)
    {
      // The list is cleared before the null check, so a null stream config leaves the caller with
      // an empty list.
      aVideoFormatList.Clear();
      if (aStreamConfig == null) return;

      int lCount;
      int lSize;
      // lCount is the number of capability indices; lSize is the byte size of the config structure
      // GetStreamCaps writes for each one.
      aStreamConfig.GetNumberOfCapabilities(out lCount, out lSize);
      AMMediaType lMediaType = new AMMediaType();

      // A single pinned buffer of lSize bytes gives native code a fixed address and is reused for
      // every index, then freed after the loop.
      GCHandle GCLargeConfig = GCHandle.Alloc(new byte[lSize], GCHandleType.Pinned);
      IntPtr PtrLargeConfig = GCLargeConfig.AddrOfPinnedObject();

      for (int i = 0; i < lCount; i++)
      {
        aStreamConfig.GetStreamCaps(i, out lMediaType, PtrLargeConfig);
        Guid lMajorType = Guid.Empty;
        // Only video media types with a VideoInfo format block become entries; other format blocks
        // are skipped. The GUID stored is the media subtype, that is, the pixel format.
        if (lMediaType.majorType == MediaType.Video)
        {
          lMajorType = lMediaType.subType;
          if (lMediaType.formatType == FormatType.VideoInfo)
          {
            VideoInfoHeader infoHeader = (VideoInfoHeader)Marshal.PtrToStructure(lMediaType.formatPtr, typeof(VideoInfoHeader));
            aVideoFormatList.Add(new MiravelVideoFormat(infoHeader.BmiHeader.Width, infoHeader.BmiHeader.Height, infoHeader.AvgTimePerFrame, lMajorType));
          }
        }

      }
      GCLargeConfig.Free();
    }
  }
}
