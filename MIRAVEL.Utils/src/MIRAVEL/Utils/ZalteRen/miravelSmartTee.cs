/*
 * Wraps a DirectShow Smart Tee filter, created here or passed in, and keeps references to its
 * input pin and to the output pins named Preview and Capture. FindPins runs once BaseFilter is
 * set: it finds the input pin by the first entry of NameOfInPutPins and the output pins by their
 * fixed names. The filter is valid only if all three pins are found. Dispose lets the base class
 * release the filter and then releases each pin that is held.
 */
using DirectShowLib;
using MIRAVEL.Common.GlobalFunctions;
using log4net;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  public class miravelSmartTee : miravelFilter
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(miravelSmartTee));

    private IPin m_PinInput;
    private IPin m_PinPreview;
    private IPin m_PinCapture;

    public IPin PinInput { get { return m_PinInput; } }
    public IPin PinPreview { get { return m_PinPreview; } }
    public IPin PinCapture { get { return m_PinCapture; } }

    public miravelSmartTee()
    {
      m_IsValid = false;
      try
      {
        m_FriendlyName = "Smart Tee";
        BaseFilter = new DirectShowLib.SmartTee() as IBaseFilter;

        // An exception from creation or from FindPins lands in the catch and is reported as a
        // missing filter, leaving m_IsValid false.
        m_IsValid = FindPins();
      }
      catch
      {
        m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
        log.Debug("DirectShow; Exception in miravelSmartTee(): " + m_ErrorString);
      }
    }

    public miravelSmartTee(IBaseFilter aSmartTee)
    {
      m_IsValid = false;
      m_ErrorString = "";
      m_FriendlyName = "Smart Tee";
      // The supplied filter is used as given, with no type or null check before FindPins.
      BaseFilter = aSmartTee;

      m_IsValid = FindPins();
    }

    private bool FindPins()
    {
      // With no input pin name, the input pin stays null and is reported as missing below.
      if (this.NameOfInPutPins.Count > 0)
      {
        m_PinInput = DsFindPin.ByName(this.BaseFilter, this.NameOfInPutPins[0]);
        log.Debug("DirectShow; miravelSmartTee.m_PinInput instanziieren; (this=" + this.ToString() + ")");
      }
      m_PinPreview = DsFindPin.ByName(this.BaseFilter, "Preview");
      log.Debug("DirectShow; miravelSmartTee.m_PinPreview instanziieren; (this=" + this.ToString() + ")");
      m_PinCapture = DsFindPin.ByName(this.BaseFilter, "Capture");
      log.Debug("DirectShow; miravelSmartTee.m_PinCapture instanziieren; (this=" + this.ToString() + ")");
      // Each check overwrites m_ErrorString, so when several pins are missing the message names
      // the last one in the order Input, Preview, Capture.
      if (m_PinInput == null)
        m_ErrorString = string.Format(ResourceMessageStrings.DontFindPinInFilter, "Input", m_FriendlyName);
      if (m_PinPreview == null)
        m_ErrorString = string.Format(ResourceMessageStrings.DontFindPinInFilter, "Preview", m_FriendlyName);
      if (m_PinCapture == null)
        m_ErrorString = string.Format(ResourceMessageStrings.DontFindPinInFilter, "Capture", m_FriendlyName);
      return m_ErrorString == "";
    }

    ~miravelSmartTee()
    {
      Dispose();
    }

    public override void Dispose()
    {
      base.Dispose();
      // Each pin is nulled after release, so the finalizer's later call to Dispose does not
      // release it again.
      if (m_PinInput != null)
      {
        Marshal.ReleaseComObject(m_PinInput);
        m_PinInput = null;
        log.Debug("DirectShow; miravelSmartTee.m_PinInput freigeben; (this=" + this.ToString() + ")");
      }
      if (m_PinPreview != null)
      {
        Marshal.ReleaseComObject(m_PinPreview);
        m_PinPreview = null;
        log.Debug("DirectShow; miravelSmartTee.m_PinPreview freigeben; (this=" + this.ToString() + ")");
      }
      if (m_PinCapture != null)
      {
        Marshal.ReleaseComObject(m_PinCapture);
        m_PinCapture = null;
        log.Debug("DirectShow; miravelSmartTee.m_PinCapture freigeben; (this=" + this.ToString() + ")");
      }
    }
  }
}
