/*
 * Tilt head module with a toggle command plus read-only mode and availability flags.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCameraTiltModus : IVmBobBase
    {
        IViBobCameraTiltModus View { get; set; }
        bool CameraModusTiltHead { get; }
        void OnClickTiltHead();
        bool IsTiltHeadAvailable { get; }
    }
}
