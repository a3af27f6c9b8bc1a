using MIRAVEL.Gui.Interface.Common;
namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View model for the tractor settings page; refresh is started and stopped by the scroll
    /// complete callbacks.
    /// </summary>
    public interface IVmConfigTraktor
    {
        IViConfigTraktor View { get; set; }

        /// <summary>
        /// Interface with miniview overview information.
        /// </summary>
        ICoScrollableControl Controller { get; set; }

        /// <summary>
        /// Interface to miniview overview.
        /// </summary>
        object CoOverviewScrollableControl { get; set; }

        /// <summary>
        /// Call this to stop refrching display when invisible.
        /// </summary>
        void OnScrollInvisibleComplete();

        /// <summary>
        /// Call this to start refrching display when visible.
        /// </summary>
        void OnScrollVisibleComplete();

        /// <summary>
        /// Initializes the viewmodel for base tractor settings.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Receives the new automatic rear camera state from the view.
        /// </summary>
        void OnClickRearCameraAutomatic(bool aAutomaticOn);

        /// <summary>
        /// Opens the tractor calibration function.
        /// </summary>
        void OnClickTractorCalibration();

        /// <summary>
        /// One call toggles between starting and stopping the calibration.
        /// </summary>
        void OnStartStopCalibration();

        /// <summary>
        /// Read only; the view cannot change the tractor device through this.
        /// </summary>
        MIRAVEL.Common.Interface.ETractorDevices TractorDevice { get; }
    }
}
