/*
 * Serves as the shared base for the video decoder wrappers. It can adopt an existing filter, which
 * counts as valid when non-null, and it switches the filter's deinterlace setting through the
 * IModuleConfig interface. DisableDeinterlace and EnableDeinterlace follow the same steps: check
 * support, set the mode, commit. Each returns false when the filter lacks the interface or at the
 * first step that reports a nonzero result; only the mode value differs between them.
 */
using MIRAVEL.Common.Interfaces;
using MIRAVEL.Utils.MainConcept;
using log4net;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
  public class miravelMainConceptVideoDecoderBase : miravelFilterInOut
  {
    public miravelMainConceptVideoDecoderBase()
    {
    }

    public miravelMainConceptVideoDecoderBase(DirectShowLib.IBaseFilter aFilter)
    {
      BaseFilter = aFilter;
      m_IsValid = (BaseFilter != null);
    }

    public bool DisableDeinterlace()
    {
      MIRAVEL.Utils.MainConcept.IModuleConfig lConfig = this.BaseFilter as MIRAVEL.Utils.MainConcept.IModuleConfig;

      if (lConfig == null)
        return false;

      // A nonzero result means the deinterlace setting is not offered, so nothing is changed.
      if (lConfig.IsSupported(MIRAVEL.Utils.MainConcept.MC_Guids.MC_Deinterlace) != 0)
        return false;

      object NewValue = new object();
      NewValue = MIRAVEL.Utils.MainConcept.MC_DeinterlaceMode.Deinterlace_VMR;
      
      if (lConfig.SetValue(MIRAVEL.Utils.MainConcept.MC_Guids.MC_Deinterlace, ref NewValue) != 0)
        return false;

      // Success requires both SetValue and CommitChanges to return zero; a failed commit returns
      // false after the value has already been set.
      if (lConfig.CommitChanges(out NewValue) != 0)
        return false;

      return true;
    }

    public bool EnableDeinterlace()
    {
      MIRAVEL.Utils.MainConcept.IModuleConfig lConfig = this.BaseFilter as MIRAVEL.Utils.MainConcept.IModuleConfig;

      if (lConfig == null)
        return false;

      if (lConfig.IsSupported(MIRAVEL.Utils.MainConcept.MC_Guids.MC_Deinterlace) != 0)
        return false;

      object NewValue = new object();
      // Enabling stores the field-interpolation mode, which is the only difference from
      // DisableDeinterlace.
      NewValue = MIRAVEL.Utils.MainConcept.MC_DeinterlaceMode.Deinterlace_FieldInterpolation;

      if (lConfig.SetValue(MIRAVEL.Utils.MainConcept.MC_Guids.MC_Deinterlace, ref NewValue) != 0)
        return false;

      if (lConfig.CommitChanges(out NewValue) != 0)
        return false;

      return true;
    }
  }
}
