using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using System;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Delegate for recording profiler done
    /// </summary>
    /// <param name="aResult">Measurement result</param>
    /// <param name="aDnResult">DN result</param>
    /// <param name="aZoomResult">Zoom result</param>
    /// <param name="aRefHeight">Reference height</param>
    /// <param name="aRefWidth">Reference width</param>
    /// <param name="aRefShapType">Reference ShapType</param>
    public delegate void ProfilerRecordMeasurementDone(bool aResult, double aDnResult, int aZoomResult, double? aRefHeight, double? aRefWidth, EShapeType? aRefShapType);

    /// <summary>
    /// Delegate for transferring the results
    /// </summary>
    /// <param name="savePicture">Save the picture</param>
    public delegate void TransferResultsHandler(bool savePicture);

    /// <summary>
    /// Functional interface for VmTwoLaserProfilerRecording
    /// </summary>
    public interface IVmTwoLaserProfilerRecording
    {
        IViTwoLaserProfilerRecording View { get; set; }

        void OnScrollVisibleComplete();

        void OnScrollInvisibleComplete();

        /// <summary>
        /// Zoom level the camera is set to before recording.
        /// </summary>
        void OnInitCamera(int aZoomlevel);

        /// <summary>
        /// aSpeed is handed on as the recording speed.
        /// </summary>
        void OnStartRecordProfiler(int aSpeed);

        void OnPauseProfiler();

        void OnStopProfiler();

        void OnStartTiltMeasurement();

        void OnStart2LaserDnMeasurement();

        void OnSwitchToTiltMeasurement();

        void OnControlSetCamPos();

        void OnDeleteProfiler();

        /// <summary>
        /// True while a tilt measurement runs; read-only so only the view model changes it.
        /// </summary>
        bool TiltMeasurementRunning { get; }

        void RecordingMustHave_CheckedChanged();
    }
}
