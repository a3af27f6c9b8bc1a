/*
 * Wraps a DirectShow video-input capture device as a miravelFilter. The constructor enumerates
 * video input devices, binds the first device whose name matches either of two accepted friendly
 * names, and looks up one output pin and one input pin by the first entries of NameOfOutPutPins
 * and NameOfInPutPins. A failure at any step leaves m_IsValid false with a formatted message in
 * m_ErrorString, and exceptions are caught rather than thrown. Dispose lets the base class release
 * the filter, then releases both pin references; the finalizer calls it too.
 */
using DirectShowLib;
using MIRAVEL.Common.GlobalFunctions;
using log4net;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  public class miravelGrabsterAV400Capture : miravelFilter
  {
    private const string sFriendlyName = "Python2 USB WDM Encoder";
    private const string sFriendlyNameTerraTec = "TerraTec G5 Analog Capture";
    private static readonly ILog log = LogManager.GetLogger(typeof(miravelGrabsterAV400Capture));

    private IPin m_PinMPEGOut;
    private IPin m_PinAnalgoVideoIn;

    public IPin PinMPEGOut { get { return m_PinMPEGOut; } }
    public IPin PinAnalgoVideoIn { get { return m_PinAnalgoVideoIn; } }

    public miravelGrabsterAV400Capture()
    {
      m_FriendlyName = sFriendlyName;
      m_IsValid = false;
      m_ErrorString = "";

      try
      {
        object lDummy = null;
        var lFilterGuid = typeof(IBaseFilter).GUID;

        foreach (var lCaptureDevice in DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice))
        {
          if ((lCaptureDevice.Name.CompareTo(m_FriendlyName) == 0) || (lCaptureDevice.Name.CompareTo(sFriendlyNameTerraTec) == 0))
          {
            // The matched device name replaces the default, so later error messages name the
            // device that was actually found.
            m_FriendlyName = lCaptureDevice.Name;
            lCaptureDevice.Mon.BindToObject(null, null, ref lFilterGuid, out lDummy);
            // If binding yields no object, the search stops and BaseFilter stays unset, which
            // produces the DontFindFilter message below.
            if (lDummy == null)
              break;
            else
              BaseFilter = (IBaseFilter)lDummy;

            // Each pin is looked up only when the base class supplies a pin name; otherwise that
            // pin stays null.
            if (this.NameOfOutPutPins.Count > 0)
            {
              m_PinMPEGOut = DsFindPin.ByName(this.BaseFilter, this.NameOfOutPutPins[0]);
              log.Debug("DirectShow; miravelGrabsterAV400Capture.m_PinMPEGOut instanziieren; (this=" + this.ToString() + ")");
            }
            if (this.NameOfInPutPins.Count > 0)
            {
              m_PinAnalgoVideoIn = DsFindPin.ByName(this.BaseFilter, this.NameOfInPutPins[0]);
              log.Debug("DirectShow; miravelGrabsterAV400Capture.m_PinAnalgoVideoIn instanziieren; (this=" + this.ToString() + ")");
            }

            break;
          }
        }

        // Only the first missing item is reported, checked in the order filter, output pin, input
        // pin; an empty message is the only sign of success.
        if (BaseFilter == null)
          m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
        else if (m_PinMPEGOut == null)
          m_ErrorString = string.Format(ResourceMessageStrings.DontFindPinInFilter, this.NameOfOutPutPins[0], m_FriendlyName);
        else if (m_PinAnalgoVideoIn == null)
          m_ErrorString = string.Format(ResourceMessageStrings.DontFindPinInFilter, this.NameOfInPutPins[0], m_FriendlyName);

        m_IsValid = (m_ErrorString == "");
      }
      catch (System.Exception e)
      {
        m_ErrorString = e.Message;
      }
    }

    ~miravelGrabsterAV400Capture()
    {
      Dispose();
    }

    public override void Dispose()
    {
      base.Dispose();
      // Each pin is nulled after release, so a second call from the finalizer skips it.
      if (m_PinMPEGOut != null)
      {
        Marshal.ReleaseComObject(m_PinMPEGOut); m_PinMPEGOut = null;
        log.Debug("DirectShow; miravelGrabsterAV400Capture.m_PinMPEGOut freigeben; (this=" + this.ToString() + ")");
      }
      if (m_PinAnalgoVideoIn != null)
      {
        Marshal.ReleaseComObject(m_PinAnalgoVideoIn); m_PinAnalgoVideoIn = null;
        log.Debug("DirectShow; miravelGrabsterAV400Capture.m_PinAnalgoVideoIn freigeben; (this=" + this.ToString() + ")");
      }
    }

  }
}
