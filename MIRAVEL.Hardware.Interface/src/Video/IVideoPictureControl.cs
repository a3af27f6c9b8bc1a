/*
 * Brightness, saturation and contrast as readable and writable integers, with no stated range.
 */
namespace MIRAVEL.Hardware.Interface.Video
{
    public interface IVideoPictureControl
    {
        int Brightness { get; set; }
        int Saturation { get; set; }
        int Contrast { get; set; }
    }
}
