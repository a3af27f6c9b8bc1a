/*
 * Tilt-calibration view-model contract with a write-only view link, scroll-completion callbacks
 * and a tilt reset.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Functional interface for VmTiltCalibration
    /// </summary>
    public interface IVmTiltCalibration
    {
        IViTiltCalibration View { set; }

        void OnScrollInvisibleComplete();

        void OnScrollVisibleComplete();

        void OnResetTilt();
    }
}
