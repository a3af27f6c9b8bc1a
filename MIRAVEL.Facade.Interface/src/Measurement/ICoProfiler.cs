using System.Windows.Forms;

namespace MIRAVEL.Facade.Interface.Measurement
{
    /// <summary>
    /// Profiler controller; check each Available flag before calling the matching action.
    /// </summary>
    public interface ICoProfiler
    {
        /// <summary>
        /// Make a tilt measurement
        /// </summary>
        void StartTiltMeasurement();

        /// <summary>
        /// Switch from two to one laser measurement
        /// </summary>
        void SwitchToTiltMeasurement();

        /// <summary>
        /// Delete the current profiler
        /// </summary>
        void DeleteProfiler();

        /// <summary>
        /// Sets the camera position
        /// </summary>
        void OnControlSetCamPos();

        /// <summary>
        /// Is the tilt measurement currently running
        /// </summary>
        bool TiltMeasurementRunning { get; }

        /// <summary>
        /// Is a tilt measurement even possible
        /// </summary>
        bool TiltMeasurementAvailable { get; }

        /// <summary>
        /// Can a profiler be deleted
        /// </summary>
        bool DeleteProfilerAvailable { get; }

        /// <summary>
        /// Can the camera position be set
        /// </summary>
        bool SetCamPositionAvailable { get; }
    }
}
