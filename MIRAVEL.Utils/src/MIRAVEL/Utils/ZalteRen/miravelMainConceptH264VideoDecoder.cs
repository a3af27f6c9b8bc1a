/*
 * Wraps an H.264 video decoder filter that is either created here or adopted from an existing
 * IBaseFilter. The parameterless constructor builds the COM object and reads its class ID into
 * m_Guid. The other constructor accepts a given filter only if its class ID equals sGUID.
 */
using MIRAVEL.Common.Interfaces;
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
  public class miravelMainConceptH264VideoDecoder : miravelMainConceptVideoDecoderBase
  {
    public static string MainConceptH264VideoDecoderFilterName = "MainConcept AVC/H.264 Video Decoder";
    private const string sGUID = "96B9D0ED-8D13-4171-A983-B84D88D627BE";

    public miravelMainConceptH264VideoDecoder()
    {
      m_IsValid = false;
      try
      {
          BaseFilter = (DirectShowLib.IBaseFilter)new MIRAVEL.Utils.MainConcept.MainConceptH264VideoDecoder();
        BaseFilter.GetClassID(out m_Guid);
        m_FriendlyName = MainConceptH264VideoDecoderFilterName;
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
    public miravelMainConceptH264VideoDecoder(DirectShowLib.IBaseFilter aFilter)
      : base(aFilter)
    {
      aFilter.GetClassID(out m_Guid);
      // prüfe GUID
      m_IsValid = (m_Guid.CompareTo(new Guid(sGUID)) == 0);
      if (m_IsValid)
        BaseFilter = aFilter;
    }

    ~miravelMainConceptH264VideoDecoder()
    {
      Dispose();
    }

    public override void Dispose()
    {
      base.Dispose();
    }
  }
}
