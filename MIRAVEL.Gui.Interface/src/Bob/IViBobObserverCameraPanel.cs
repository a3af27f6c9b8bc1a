/*
 * Turns the observer camera into a resizable panel and adds write-only focus and shutter
 * availability flags.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobObserverCameraPanel : IViBobCameraPanel,IViBobObserverCamera
    {
        bool IsFocusAvailable { set; }

        bool IsShutterAvailable { set; }
    }
}
