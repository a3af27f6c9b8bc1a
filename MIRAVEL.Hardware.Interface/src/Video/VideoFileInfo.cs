/*
 * Plain data holder bundling a file's optional size, its extension, its video profile and its
 * device.
 */
using System;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Hardware.Interface.Video
{
    public class VideoFileInfo
    {
        public long? FileSize { get; set; }
        public String FileExtension { get; set; }
        public DigVideoInfo VideoProfil { get; set; }
        public EVideoDevices VideoDevice { get; set; }
    }
}
