/*
 * Creates the Video Mixing Renderer 9 filter and keeps it as the base filter with its class GUID.
 * The wrapper becomes valid only when both steps succeed; any exception leaves m_IsValid false and
 * stores a formatted error message.
 */
using DirectShowLib;
using log4net;

namespace MIRAVEL.Utils.ZalteRen
{
  /// <summary>
  /// Wraps the Video Mixing Renderer 9 filter.
  /// </summary>
  public class miravelVMR9 : miravelFilter
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(miravelVMR9));

    public miravelVMR9()
    {
      m_IsValid = false;
      try
      {
        // The name is set before the filter is created so that the catch block can put it into the
        // error message.
        m_FriendlyName = "Video Mixing Renderer 9";
        BaseFilter = new VMR9() as IBaseFilter;
        BaseFilter.GetClassID(out m_Guid);
        m_IsValid = true;
      }
      catch
      {
        m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
        log.Debug("DirectShow; Exception in miravelVMR9(): " + m_ErrorString);
      }
    }
  }
}
