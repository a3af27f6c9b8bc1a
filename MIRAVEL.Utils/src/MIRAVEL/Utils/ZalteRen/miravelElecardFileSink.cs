/*
 * Wraps the Elecard file sink COM object as a filter that needs one input pin and the
 * IFileSinkFilter interface. Both are checked at construction, and the last problem found is
 * recorded in the error string. Setting Filename passes the path to the sink; a failure there
 * marks the filter invalid.
 */
using DirectShowLib;
using log4net;
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  /// <summary>
  /// Klasse beschreibt den miravelElecardFileSink
  /// </summary>
  public class miravelElecardFileSink : miravelFilter
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(miravelElecardFileSink));

    //Pins des Filter
    private IPin m_PinInput;
    private IFileSinkFilter m_FileSinkFilter;
    
    /// <summary>
    /// Eingangs-Pin
    /// </summary>
    public IPin PinInput
    {
      get { return m_PinInput; }
    }

    //Verwendeter Filename
    private string m_Filename = "";

    /// <summary>
    /// Konstruktor
    /// </summary>
    public miravelElecardFileSink()
      : base()
    {
      m_IsValid = false;
      try
      {
        // The friendly name is set before BaseFilter because the base setter logs it and the error
        // messages below include it.
        m_FriendlyName = "Elecard Sink Filter";
        m_Guid = new Guid("CF2521A7-4029-4CC1-8C6E-F82BD82BB343");
        // Assigning BaseFilter runs the base setter, which enumerates the filter's pins into
        // NameOfInPutPins, so the pin lookup below depends on this order.
        BaseFilter = (IBaseFilter) new ElecardFileSink();
        log.Debug("DirectShow; miravelElecardFileSink.BaseFilter instanziieren; (this=" + ToString() + ")");

        if (NameOfInPutPins.Count > 0)
        {
          // The first input pin reported by the enumeration is taken as the sink's input.
          m_PinInput = DsFindPin.ByName(BaseFilter, NameOfInPutPins[0]);
          log.Debug("DirectShow; miravelElecardFileSink.m_PinInput instanziieren; (this=" + ToString() + ")");
        }

        if (m_PinInput == null)
          m_ErrorString = String.Format(ResourceMessageStrings.DontFindPinInFilter, "Input", m_FriendlyName);

        m_FileSinkFilter = BaseFilter as IFileSinkFilter;
        log.Debug("DirectShow; miravelElecardFileSink.m_FileSinkFilter instanziieren; (this=" + ToString() + ")");
        if (m_FileSinkFilter == null)
          m_ErrorString = String.Format(ResourceMessageStrings.DontFindInferfaceInFilter, "IFileSinkFilter", m_FriendlyName);

        // A later error overwrites an earlier one, so only the last problem is reported; the
        // filter is valid only when no error was recorded.
        m_IsValid = m_ErrorString == "";
      }
      catch
      {
        // Reached when creating the COM object or any later step throws; IsValid stays false.
        m_ErrorString = String.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
      }
    }

    /// <summary>
    /// Destruktor
    /// </summary>
    ~miravelElecardFileSink()
    {
      Dispose();
    }

    /// <summary>
    /// DirectShow-Objekte freigeben
    /// </summary>
    public override void Dispose()
    {
      base.Dispose();

      if (m_PinInput != null)
      {
        Marshal.ReleaseComObject(m_PinInput); m_PinInput = null;
        log.Debug("DirectShow; miravelElecardFileSink.m_PinInput freigeben; (this=" + ToString() + ")");
      }

      if (m_FileSinkFilter != null)
      {
        // Same RCW as BaseFilter, which base.Dispose() already releases.
        m_FileSinkFilter = null;
        log.Debug("DirectShow; miravelElecardFileSink.m_FileSinkFilter freigeben; (this=" + ToString() + ")");
      }
    }

    /// <summary>
    /// Dateinamen für das Aufnehmen verwenden
    /// </summary>
    public string Filename
    {
      get { return m_Filename; }
      set
      {
        try
        {
          // The name is stored before SetFileName is called, so the getter returns the new name
          // even when the call failed. A missing IFileSinkFilter also ends in the catch.
          m_Filename = value;
          DsError.ThrowExceptionForHR(m_FileSinkFilter.SetFileName(m_Filename, null));
        }
        catch (Exception e)
        {
          m_IsValid = false;
          m_ErrorString = e.Message;
        }
      }
    }

  }
}
