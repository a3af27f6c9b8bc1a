using DirectShowLib;
using log4net;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace MIRAVEL.Utils.ZalteRen
{
  /// <summary>
  /// Klasse für die De-Interlace Filter
  /// </summary>
  /// <remarks>Die Verwendung des miravelMVDeinterlace-Filters ist nur unter 32Bit möglich, 
  /// da der Filter auf die 32Bit-Library "MVDeinterlace.dll" aufsetzt</remarks>
  public class miravelDeinterlaceFilter : IDisposable
  {
    private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

    //Variables
    private miravelFilterInOut m_Filter;

    //Consts und fields
    private bool m_DeinterlacingSupported;
    /// <summary>
    /// Holds the friendly names of every deinterlacer this class can create. It is filled once in
    /// the constructor, and Create never changes it.
    /// </summary>
    private IList<string> m_KnownDeInterlaceFilters = new List<string>();

    /// <summary>
    /// Konstruktor
    /// </summary>
    public miravelDeinterlaceFilter()
    {
      m_KnownDeInterlaceFilters.Add(miravelMVDeinterlace.MVDeInterlaceFilterName);
      m_KnownDeInterlaceFilters.Add(miravelUleadDeinterlace.ULeadDeInterlaceFilterName);
      m_KnownDeInterlaceFilters.Add(miravelMVDeinterlaceAdvanced.MVDeInterlaceFilterAdvancedName);
      m_KnownDeInterlaceFilters.Add(miravelLeadtoolsDeinterlace.LMVDeInterlaceFilterName);
    }

    /// <summary>
    /// Filter, der beim Bilden des FilterGraphen verwendet wird
    /// </summary>
    public miravelFilterInOut Filter
    {
      get { return m_Filter; }
    }

    /// <summary>
    /// Friendlyname des aktuellen Filters
    /// </summary>
    public string FilterName
    {
      get
      {
        if (m_Filter != null)
          return m_Filter.FriendlyName;
        return "";
      }
    }

    /// <summary>
    /// true, falls der Deinterlace-Filter gesetzt ist
    /// </summary>
    public bool DeinterlacingSupported
    {
      get { return m_DeinterlacingSupported; }
    }

    /// <summary>
    /// Erzeugt den De-Interlace-Filter
    /// </summary>
    /// <param name="aAdvanced">true, falls miravelMVDeinterlaceAdvanced-Filter erzeugt werden soll</param>
    public void Create(bool aAdvanced)
    {
      // Create may be called again: the filter from an earlier call is released first, and the
      // state is reset before a new one is chosen.
      Dispose();
      m_Filter = null;
      m_DeinterlacingSupported = false;

      //Im 64Bit-Prozess können wir nur den Leadtools-Bildverarbeitungsfilter nutzen
      if (Environment.Is64BitProcess)
      {
        // A 64-bit process tries only the LEADTOOLS filter with no fallback, so if it fails
        // DeinterlacingSupported stays false.
        m_Filter = new miravelLeadtoolsDeinterlace();
        if (m_Filter != null && m_Filter.IsValid)
        {
          m_DeinterlacingSupported = true;
          return;
        }
        else
          if (m_Filter != null) m_Filter.Dispose();
        return;
      }

      //Im 32Bit-Prozess benutzen wir die anderen Filter
      if (m_Filter == null || !m_Filter.IsValid)
      {
        // The 32-bit fallback chain is advanced MV (only when requested), then MV, then Ulead.
        // Ulead is the last resort and nothing is tried after it.
        if (aAdvanced)
        {
          m_Filter = new miravelMVDeinterlaceAdvanced();
          if (!m_Filter.IsValid)
          {
            if (log.IsDebugEnabled)
              log.Debug(System.Reflection.MethodInfo.GetCurrentMethod().Name +" Error creating 'miravelMVDeinterlaceAdvanced'-Filter. 'miravelMVDeinterlace' will be used instead!");
            m_Filter = new miravelMVDeinterlace();
          }
        }
        else
          m_Filter = new miravelMVDeinterlace();

        if (!m_Filter.IsValid)
        {
          m_Filter.Dispose();
          m_Filter = new miravelUleadDeinterlace();
          if (log.IsDebugEnabled)
            log.Debug(System.Reflection.MethodInfo.GetCurrentMethod().Name +" Could not create 'miravelMVDeinterlace'-Filter. 'miravelUleadDeinterlace' will be used instead!");
        }
      }
      // DeinterlacingSupported reflects only whichever filter ended the chain.
      if (m_Filter.IsValid)
      {
        m_DeinterlacingSupported = true;
      }
    }

    /// <summary>
    /// Enumeration der bekannten De-Interlacer
    /// </summary>
    public IList<string> KnownDeInterlaceFilters
    {
      get { return m_KnownDeInterlaceFilters; }
    }

    /// <summary>
    /// Destruktor
    /// </summary>
    ~miravelDeinterlaceFilter()
    {
      Dispose();
    }

    /// <summary>
    /// Filter-Objekt freigeben
    /// </summary>
    public void Dispose()
    {
      if (m_Filter != null)
        m_Filter.Dispose();
    }
  }
}
