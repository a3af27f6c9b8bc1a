/*
 * View-model contract for checking the focus of two lasers. It links a view and a navigator image
 * view, Init reports success as a bool, and MeasurementInitRun is read-only.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Functional interface for VmVerify2LaserFocus
    /// </summary>    
    public interface IVmVerify2LaserFocus
    {
        IViVerify2LaserFocus View { get; set; }

        IViNavigatorImage ImageView { get; set; }

        bool Init();

        bool MeasurementInitRun { get; }

        void StartMeasurement();

        void OnScrollInvisibleComplete();

        void OnClosing();

        void VerifyLaser();
    }
}
