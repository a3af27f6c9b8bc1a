/*
 * Describes the camera tilt-head mode view: its view model, a readable visibility flag and
 * on-state, and a write-only enabled flag.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCameraTiltModus : IViBobBase
    {
        IVmBobCameraTiltModus ViewModelBobCameraTiltModus { get; set; }
        bool CameraModusTiltHeadVisible { get; set; }
        bool CameraModusTiltHead { get; set; }
        bool IsCameraModusTiltHeadEnabled { set; }
    }
}
