/*
 * Wraps a locally created YUV-to-RGB converter COM object as an in/out filter and records its
 * friendly name and class GUID. If creating or casting the object throws, m_IsValid stays false
 * and m_ErrorString holds the DontFindFilter message. Disposal is left to the base class.
 */
using System;

namespace MIRAVEL.Utils.ZalteRen
{
  public class miravelIATYUVFilter : miravelFilterInOut
  {
    public miravelIATYUVFilter()
    {
      m_IsValid = false;
      try
      {
        m_FriendlyName = "YUV->RGB Converter";
        m_Guid = new Guid("4CB4FBB2-1342-48FE-8129-5A7C4706D60C");
        BaseFilter = (DirectShowLib.IBaseFilter)new IAT_YUV();

        m_IsValid = true;
      }
      catch
      {
        m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
      }
    }

    ~miravelIATYUVFilter()
    {
      Dispose();
    }

    public override void Dispose()
    {
      base.Dispose();
    }
  }
}
