/*
 * Module view model whose camera-active view can be set but not read.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCameraActivity : IVmBobBase
    {
        IViBobCameraActive View { set; }
    }
}
