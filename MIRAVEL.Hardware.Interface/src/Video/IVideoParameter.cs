/*
 * Selected video input and norm can both be set; the device name is read-only.
 */
using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Video
{
    public interface IVideoParameter
    {
        EVideoInput VideoInput { get; set; }
        EVideoNorm VideoNorm { get; set; }
        string DeviceName { get; }
    }
}
