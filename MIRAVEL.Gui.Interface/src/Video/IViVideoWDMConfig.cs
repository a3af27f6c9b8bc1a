/*
 * Detail-dialog view for a WDM capture device. It covers the device name, enable flags for three
 * device dialogs, resolution and bit-count text, deinterlace info and the video norm.
 * IVmVideoWDMConfig offers the matching dialog calls.
 */
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Gui.Interface.Video
{
    public interface IViVideoWDMConfig : IViVideoDetailDialog
    {
        string WDMDeviceName { get; set; }

        bool EnabledCaptureDeviceVideoInputDialog { get; set; }

        bool EnabledCaptureDevicePropertyDialog { get; set; }

        bool EnabledCaptureDeviceResolutionDialog { get; set; }

        string VideoInfoResolution { get; set; }

        string VideoInfoBitCount { get; set; }

        bool ShowDeinterlaceInfo { get; set; }

        string DeinterlaceFilterName { get; set; }

        EVideoNorm VideoNorm { get; set; }
    }
}
