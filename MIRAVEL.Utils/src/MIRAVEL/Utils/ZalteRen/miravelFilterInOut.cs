/*
 * Abstract base for DirectShow filters with one input and one output pin. Setting BaseFilter first
 * lets the base class enumerate pin names, then binds the first input and first output pin by name
 * and derives IsValid from the error string. VideoPinOutput is resolved lazily by scanning the
 * output pins for one that offers a video media type. Dispose releases the base filter, then the
 * pins; it releases the video pin separately only when that pin is a different object from the
 * main output pin.
 */
using System;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using DirectShowLib;
using System.Diagnostics;
using System.Runtime.InteropServices;
using log4net;

namespace MIRAVEL.Utils.ZalteRen
{
  /// <summary>
  /// Beschreibt allgemeine Filterelemente die einen Input und einen Output-Pin haben
  /// </summary>
  /// <remarks>Diese Klasse wird nur intern als Basis für andere Filterklassen angeboten</remarks>
  public abstract class miravelFilterInOut : miravelFilter, IibakFilterInOut
  {
    //Log4Net-Logger
    private static readonly ILog log = LogManager.GetLogger(typeof(miravelFilterInOut));

    //Local-Variables
    private IPin m_PinInput;
    private IPin m_PinOutput;
    private IPin m_VideoPinOutput;

    /// <summary>
    /// Filter-Input-PIN
    /// </summary>
    public IPin PinInput
    {
      get { return m_PinInput; }
    }

    /// <summary>
    /// PIN am Filter-Ausgang
    /// </summary>
    public IPin PinOutput
    {
      get { return m_PinOutput; }
    }

    /// <summary>
    /// PIN am Filter-Ausgang zum Aufzeichnen
    /// </summary>
    public IPin VideoPinOutput
    {
      get
      {
        // A null result is not cached, so the scan repeats on each access until a video pin is
        // found.
        if (m_VideoPinOutput == null) 
          m_VideoPinOutput = GetVideoOutputPin();
        return m_VideoPinOutput;
      }
    }
    #region Filter-Setup, -Destruction ------------------------------------------------
    /// <summary>
    /// Destruktor zum Freigeben des DirectX-Objektes
    /// </summary>
    ~miravelFilterInOut()
    {
      Dispose();
    }



    /// <summary>
    /// Filter freigeben
    /// </summary>
    public override void Dispose()
    {
      base.Dispose();

      if (m_PinInput != null)
      {
        Marshal.ReleaseComObject(m_PinInput); m_PinInput = null;
        log.Debug("DirectShow; miravelFilterInOut.m_PinInput ("+m_FriendlyName+") freigeben; (this=" + ToString() + ")");
      }

      if (m_PinOutput != null)
      {
        // When the video pin is the same object as the main output pin, it is released only once,
        // by the release below.
        if ((m_VideoPinOutput != null) && (m_PinOutput != m_VideoPinOutput))
        {
          Marshal.ReleaseComObject(m_VideoPinOutput); 
          log.Debug("DirectShow; miravelFilterInOut.m_PinOutput (" + m_FriendlyName + ") freigeben; (this=" + ToString() + ")");
        }                                           
        Marshal.ReleaseComObject(m_PinOutput); m_PinOutput = null; m_VideoPinOutput = null;
        log.Debug("DirectShow; miravelFilterInOut.m_PinOutput (" + m_FriendlyName + ") freigeben; (this=" + ToString() + ")");
      }
       
    }

    /// <summary>
    /// Updates der PINS nach setzen des Filters
    /// </summary>
    public void UpdatePins()
    {
      //Setzt man den Filter neu, muss die Pin-Liste erneuert werden
      if (BaseFilter != null)
      {
        m_VideoPinOutput = null;
        // Pin names are enumerated again before the pins are rebound, because SetInputAndOutputPin
        // reads these name lists.
        GetNameOfAllPins();
        SetInputAndOutputPin();
      }
    }

    /// <summary>
    /// Filter-Object des Filters
    /// </summary>
    public override DirectShowLib.IBaseFilter BaseFilter
    {
      get { return base.BaseFilter; }
      set
      {
        base.BaseFilter = value;
        SetInputAndOutputPin();
        // Nothing here clears m_ErrorString, so an error recorded by an earlier assignment keeps
        // IsValid false.
        m_IsValid = (m_ErrorString == "");
      }
    }


    /// <summary>
    /// Input und Output-Pin des Filters setzen
    /// </summary>
    private void SetInputAndOutputPin()
    {
      m_VideoPinOutput = null;

      if (NameOfInPutPins.Count>0) 
      {
        m_PinInput = DsFindPin.ByName(BaseFilter, NameOfInPutPins[0]);
        log.Debug("DirectShow; miravelFilterInOut.m_PinInput ("+m_FriendlyName+") instanziieren; (this=" + ToString() + ")");
      }

      if (NameOfOutPutPins.Count > 0)
      {
        m_PinOutput = DsFindPin.ByName(BaseFilter, NameOfOutPutPins[0]);
        log.Debug("DirectShow; miravelFilterInOut.m_PinOutput (" + m_FriendlyName + ") instanziieren; (this=" + ToString() + ")");
      }

      if (m_PinInput == null)
        m_ErrorString = String.Format(ResourceMessageStrings.DontFindPinInFilter, "Input", m_FriendlyName);

      // If both pins are missing, the output-pin message overwrites the input-pin one.
      if (m_PinOutput == null)
        m_ErrorString = String.Format(ResourceMessageStrings.DontFindPinInFilter, "Output", m_FriendlyName);
    }

    /// <summary>
    /// Ausgangs-PIN des Filters herausfinden
    /// </summary>
    /// <returns></returns>
    private IPin GetVideoOutputPin()
    {
      IPin lPinVideoOut = null;

      foreach (string lPinName in NameOfOutPutPins)
      {
        IPin lPin = DsFindPin.ByName(BaseFilter, lPinName);
        AMMediaType[] lMediaTypes = new AMMediaType[1];

        int lHResult;
        IEnumMediaTypes lEnumMediaTypes;
        lHResult = lPin.EnumMediaTypes(out lEnumMediaTypes);
        try
        {
          DsError.ThrowExceptionForHR(lHResult);
          // Next returns 0 while it delivers a type, and any other value ends the loop. Each
          // returned media type is freed after its major type is checked.
          while (lEnumMediaTypes.Next(1, lMediaTypes, IntPtr.Zero) == 0)
          {
            if (lMediaTypes[0].majorType == MediaType.Video)
            {
              // The first output pin in enumeration order that offers any video major type wins,
              // and both loops stop.
              lPinVideoOut = lPin;
            }
            DsUtils.FreeAMMediaType(lMediaTypes[0]);
            if (lPinVideoOut != null) break;
          }
        }
        finally
        {
          Marshal.ReleaseComObject(lEnumMediaTypes);
        }
        if (lPinVideoOut != null) break;
      }

      return lPinVideoOut;
    }
    #endregion


  }

}
