/*
 * Encoder contract: the pin handling of IibakFilterInOut plus a settable bitrate and CUDA
 * information.
 */
using MIRAVEL.Utils.ZalteRen;
using MIRAVEL.Utils.LeadTools;

namespace MIRAVEL.Utils.Utils
{
    public interface IEncoderFilter : IibakFilterInOut
    {
        int Bitrate { get; set; }

        CUDAInfo GetCUDAInformation();        
    }
}
