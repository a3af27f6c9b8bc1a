/*
 * Wraps a DirectShow crossbar device as a miravelFilter. The constructor enumerates crossbar
 * devices, binds the first one whose name matches either accepted friendly name, and looks up its
 * video and audio decoder output pins by the first and second entries of NameOfOutPutPins. Any
 * failure leaves m_IsValid false with a message in m_ErrorString; exceptions are caught and logged
 * rather than thrown. Dispose lets the base class release the filter, then releases and clears
 * both pins; the finalizer calls it as well.
 */
using System;
using DirectShowLib;
using MIRAVEL.Common.GlobalFunctions;
using log4net;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  public class miravelGrabsterAV400Crossbar : miravelFilter
  {
    private const string sFriendlyName = "Python2 USB Crossbar";
    private const string sFriendlyNameTerraTec = "TerraTec G5 Analog Crossbar";
    private static readonly ILog log = LogManager.GetLogger(typeof(miravelGrabsterAV400Crossbar));

    private IPin m_PinVideoDecoderOut;
    private IPin m_PinAudioDecoderOut;

    public IPin PinVideoDecoderOut { get { return m_PinVideoDecoderOut; } }
    public IPin PinAudioDecoderOut { get { return m_PinAudioDecoderOut; } }

    public miravelGrabsterAV400Crossbar()
    {
      m_FriendlyName = sFriendlyName;
      m_IsValid = false;
      m_ErrorString = "";

      try
      {
        object lDummy = null;
        var lFilterGuid = typeof(IBaseFilter).GUID;

        foreach (var lCrossbarDevice in DsDevice.GetDevicesOfCat(FilterCategory.AMKSCrossbar))
        {
          if ((lCrossbarDevice.Name.CompareTo(m_FriendlyName) == 0) || (lCrossbarDevice.Name.CompareTo(sFriendlyNameTerraTec) == 0))
          {
            // Records which of the two accepted names matched, so messages name the real device.
            m_FriendlyName = lCrossbarDevice.Name;
            lCrossbarDevice.Mon.BindToObject(null, null, ref lFilterGuid, out lDummy);
            // A bind that yields no object ends the search with BaseFilter unset, giving the
            // DontFindFilter message below.
            if (lDummy == null)
              break;
            else
              BaseFilter = (IBaseFilter)lDummy;

            // Both pins are looked up by list position, index 0 for video and 1 for audio, so
            // fewer than two names stops the search with both pins null.
            if (this.NameOfOutPutPins.Count < 2)
              break;

            m_PinVideoDecoderOut = DsFindPin.ByName(this.BaseFilter, this.NameOfOutPutPins[0]);
            log.Debug("DirectShow; miravelGrabsterAV400Crossbar.m_PinVideoDecoderOut instanziieren; (this=" + this.ToString() + ")");
            m_PinAudioDecoderOut = DsFindPin.ByName(this.BaseFilter, this.NameOfOutPutPins[1]);
            log.Debug("DirectShow; miravelGrabsterAV400Crossbar.m_PinAudioDecoderOut instanziieren; (this=" + this.ToString() + ")");

            break;
          }
        }

        // The checks run in the order filter, video pin, audio pin, and only the first missing
        // item is reported; m_IsValid becomes true only when no message was set.
        if (BaseFilter == null)
          m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
        else if (m_PinVideoDecoderOut == null)
          m_ErrorString = string.Format(ResourceMessageStrings.DontFindPinInFilter, this.NameOfOutPutPins[0], m_FriendlyName);
        else if (m_PinAudioDecoderOut == null)
          m_ErrorString = string.Format(ResourceMessageStrings.DontFindPinInFilter, this.NameOfOutPutPins[1], m_FriendlyName);

        m_IsValid = (m_ErrorString == "");
      }
      catch (System.Exception e)
      {
        // After an exception, m_IsValid keeps the false value set at the start.
        m_ErrorString = e.Message;
        log.Debug("DirectShow; Exception = " + m_ErrorString + "; (this=" + this.ToString() + ")");
      }
    }

    ~miravelGrabsterAV400Crossbar()
    {
      Dispose();
    }

    public override void Dispose()
    {
      base.Dispose();
      // Each pin is nulled after release, so a repeated Dispose, such as the one from the
      // finalizer, skips it.
      if (m_PinVideoDecoderOut != null)
      {
        Marshal.ReleaseComObject(m_PinVideoDecoderOut);
        m_PinVideoDecoderOut = null;
        log.Debug("DirectShow; miravelGrabsterAV400Crossbar.m_PinVideoDecoderOut freigeben; (this=" + this.ToString() + ")");
      }
      if (m_PinAudioDecoderOut != null)
      {
        Marshal.ReleaseComObject(m_PinAudioDecoderOut);
        m_PinAudioDecoderOut = null;
        log.Debug("DirectShow; miravelGrabsterAV400Crossbar.m_PinAudioDecoderOut freigeben; (this=" + this.ToString() + ")");
      }
    }
  }
}
