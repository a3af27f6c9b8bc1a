/*
 * Creates a deinterlace COM filter directly from its class, stores its friendly name and class
 * GUID, and turns on field merging through the ILMVDeinterlace interface. A failed creation leaves
 * m_IsValid false with the DontFindFilter message. Disposal is left to the base class.
 */
using MIRAVEL.Common.Interfaces;
using LMVDeinterlaceLib;
using log4net;
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
  public class miravelLeadtoolsDeinterlace : miravelFilterInOut
  {
    public static string LMVDeInterlaceFilterName = "Leadtools Deinterlace Filter";

    public miravelLeadtoolsDeinterlace()
    {
      m_IsValid = false;
      try
      {
        m_FriendlyName = LMVDeInterlaceFilterName;
        m_Guid = new Guid("E2B7DD90-38C5-11D5-91F6-00104BDB8FF9");
        BaseFilter = (DirectShowLib.IBaseFilter)new LMVDeinterlaceClass();

        // Validity is set before the MergeFields write, so an exception from that write still
        // reaches the catch, which sets m_ErrorString without resetting m_IsValid.
        m_IsValid = true;
        (BaseFilter as ILMVDeinterlace).MergeFields = true;
      }
      catch
      {
        m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
      }
    }

    ~miravelLeadtoolsDeinterlace()
    {
      Dispose();
    }

    public override void Dispose()
    {
      base.Dispose();
    }
  }
}
