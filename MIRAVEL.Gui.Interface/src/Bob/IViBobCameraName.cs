/*
 * Exposes a camera name that can be read and written.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCameraName
    {
        string CameraName { get; set; }
    }
}
