/*
 * Extends the camera laser view with a write-only vertical alignment flag.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCameraLaserPanel : IViBobCameraLaser
    {
        bool VerticalAlignment { set; }
    }
}
