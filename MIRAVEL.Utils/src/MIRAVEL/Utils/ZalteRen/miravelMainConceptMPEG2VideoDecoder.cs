/*
 * Wraps an MPEG-2 video decoder filter that is either created here or adopted from an existing
 * IBaseFilter. The parameterless constructor builds the COM object and reads its class ID into
 * m_Guid. The other constructor accepts a given filter only if its class ID equals sGUID.
 */
using MIRAVEL.Common.Interfaces;
using MIRAVEL.Utils.MainConcept;
using log4net;
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
  public class miravelMainConceptMPEG2VideoDecoder : miravelMainConceptVideoDecoderBase
  {
    public static string MainConceptMPEG2VideoDecoderFilterName = "MainConcept MPEG-2 Video Decoder";
    private const string sGUID = "BC4EB321-771F-4E9F-AF67-37C631ECA106";

    public miravelMainConceptMPEG2VideoDecoder()
    {
      m_IsValid = false;
      try
      {
        BaseFilter = (DirectShowLib.IBaseFilter)new MainConceptMPEG2VideoDecoder();
        BaseFilter.GetClassID(out m_Guid);
        m_FriendlyName = MainConceptMPEG2VideoDecoderFilterName;
        m_IsValid = true;
      }
      catch
      {
        m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
      }
    }

    /// <summary>
    /// The base constructor already stores aFilter and marks it valid when it is non-null; this
    /// constructor then replaces m_IsValid with the GUID comparison, so a filter of another class
    /// ends up invalid even though BaseFilter still holds it.
    /// </summary>
    public miravelMainConceptMPEG2VideoDecoder(DirectShowLib.IBaseFilter aFilter)
      : base(aFilter)
    {
      aFilter.GetClassID(out m_Guid);
      // prüfe GUID
      m_IsValid = (m_Guid.CompareTo(new Guid(sGUID)) == 0);
      if (m_IsValid)
        BaseFilter = aFilter;
    }

    ~miravelMainConceptMPEG2VideoDecoder()
    {
      Dispose();
    }

    public override void Dispose()
    {
      base.Dispose();
    }
  }
}
