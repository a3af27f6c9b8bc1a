/*
 * Merges the panel, camera, UPC, lighting, pan, focus, shutter and extended lighting contracts
 * into one inspection camera panel, then adds readable flags for full light-control visibility and
 * for whether focus and shutter exist.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobInspectionCameraPanel : IViBobCameraPanel, IViBobCamera, IViBobCameraBase,
                                                   IViBobCameraUpc, IViCameraLighting, IViPipeConnectorPan
                                                  ,
                                                   IViCameraFocus, IViCameraShutter, IViBobCameraLightExt
    {
        bool IsCameraLightControlCompletelyVisible { get; set; }
        bool FocusAvailable { get; set; }
        bool ShutterAvailable { get; set; }
    }
}
