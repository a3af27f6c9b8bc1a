using log4net;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  /// <summary>
  /// Beschreibt allgemeine Filterelemente
  /// </summary>
  /// <remarks>Diese Klasse wird nur intern als Basis für andere Filterklassen angeboten</remarks>
  public abstract class miravelFilter : IDisposable, IibakFilter
  {
    //Log4Net-Logger
    private static readonly ILog log = LogManager.GetLogger(typeof(miravelFilter));

    //Local-Variables
    protected bool m_IsValid;
    protected Guid m_Guid;
    /// <summary>
    /// Derived classes should set m_FriendlyName before assigning BaseFilter, because the setter
    /// logs with it.
    /// </summary>
    protected DirectShowLib.IBaseFilter m_BaseFilter;
    protected string m_ErrorString = "";
    protected string m_FriendlyName = "";

    //Available Pins
    private List<string> m_NameOfInPutPins = new List<string>();
    private List<string> m_NameOfOutPutPins = new List<string>();

    /// <summary>
    /// true, falls Filter korrekt instanziiert wurde
    /// </summary>
    public bool IsValid
    {
      get { return m_IsValid; }
    }

    /// <summary>
    /// Error, falls IsValid = false
    /// </summary>
    public string ErrorString
    {
      get { return m_ErrorString; }
    }

    /// <summary>
    /// Friendlyname des Filters
    /// </summary>
    public string FriendlyName
    {
      get { return m_FriendlyName; }
    }

    /// <summary>
    /// Filter GUID
    /// </summary>
    public Guid GUID
    {
      get { return m_Guid; }
    }

    /// <summary>
    /// Filter-Object des Filters
    /// </summary>
    public virtual DirectShowLib.IBaseFilter BaseFilter
    {
      get { return m_BaseFilter; }
      // Assigning a filter refreshes both pin name lists, and assigning null empties them. The
      // previously held filter is not released here.
      set { m_BaseFilter = value;
            log.Debug("DirectShow; miravelFilter.m_BaseFilter (" + m_FriendlyName + ") instanziieren; (this=" + ToString() + ")");
            GetNameOfAllPins(); }
    }

    public miravelFilter()
    {

    }

    /// <summary>
    /// Filter freigeben
    /// </summary>
    public virtual void Dispose()
    {
      if (m_BaseFilter != null)
      {
        // Nulling the field after release means a second Dispose, such as from the finalizer, does
        // nothing.
        Marshal.ReleaseComObject(m_BaseFilter); m_BaseFilter = null;
        log.Debug("DirectShow; miravelFilter.m_BaseFilter ("+m_FriendlyName+") freigeben; (this=" + ToString() + ")");
      }
    }
    /// <summary>
    /// Destruktor zum Freigeben des DirectX-Objektes
    /// </summary>
    ~miravelFilter()
    {
      Dispose();
    }

    /// <summary>
    /// Namen der Input-Pins
    /// </summary>
    public List<string> NameOfInPutPins
    {
      // Returns the live list rather than a copy; its contents are replaced whenever BaseFilter is
      // set.
      get { return m_NameOfInPutPins; }
    }

    /// <summary>
    /// Namen der Output-Pins
    /// </summary>
    public List<string> NameOfOutPutPins
    {
      get { return m_NameOfOutPutPins; }
    }

    /// <summary>
    /// Hole Namen aller Pins
    /// </summary>
    protected void GetNameOfAllPins()
    {
      int lHResult;

      // The lists are cleared first, so a null filter leaves them empty and a failed enumeration
      // leaves only the pins read so far.
      m_NameOfOutPutPins.Clear();                  
      m_NameOfInPutPins.Clear();

      if (m_BaseFilter != null)
      {
        // Receives the fetched count from IEnumPins.Next, which the interop signature takes as an
        // IntPtr.
        IntPtr lPtrUsed = Marshal.AllocCoTaskMem(sizeof(int));
        try
        {
          //Hole alle Pins und filtere diejenigen mit den Namen
          DirectShowLib.IEnumPins lIEnumPins;
          DirectShowLib.PinInfo lPinInfo;
          DirectShowLib.IPin[] lPoPin = new DirectShowLib.IPin[1];
          lHResult = m_BaseFilter.EnumPins(out lIEnumPins);

          try
          {
            DirectShowLib.DsError.ThrowExceptionForHR(lHResult);
            // The loop ends on an error HRESULT or once Next fetches no pin at the end of the
            // enumeration.
            while (lIEnumPins.Next(1, lPoPin, lPtrUsed) >= 0 && Marshal.ReadInt32(lPtrUsed) == 1)
            {
              //Hole die Pin-Eigenschaften
              lHResult = lPoPin[0].QueryPinInfo(out lPinInfo);
              DirectShowLib.DsError.ThrowExceptionForHR(lHResult);

              if (lPinInfo.dir == DirectShowLib.PinDirection.Input)           
                m_NameOfInPutPins.Add(lPinInfo.name);
              else if (lPinInfo.dir == DirectShowLib.PinDirection.Output)
                m_NameOfOutPutPins.Add(lPinInfo.name);

              // Each pin from Next and the filter reference inside PinInfo are released every
              // iteration; FreePinInfo releases the latter.
              Marshal.ReleaseComObject(lPoPin[0]);
              DirectShowLib.DsUtils.FreePinInfo(lPinInfo);
            }
          }
          finally
          {
            // The enumerator is released even when QueryPinInfo throws; the exception still
            // reaches the caller of the setter.
            Marshal.ReleaseComObject(lIEnumPins); lIEnumPins = null;
          }
        }
        finally
        {
          // The count buffer is freed on every path.
          Marshal.FreeCoTaskMem(lPtrUsed);
        }
      }

    }

  }
}
