/*
 * Detail-dialog view that only receives data: H.264 capability strings and CUDA information text.
 */
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Video;
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Interface für die Mid2255 –Konfiguration
    /// </summary>
    public interface IViVideoTwoEyesConfig : IViVideoDetailDialog
    {
        IList<string> H264Capability { set; }
        string CUDAInformation { set; }
    }
}
