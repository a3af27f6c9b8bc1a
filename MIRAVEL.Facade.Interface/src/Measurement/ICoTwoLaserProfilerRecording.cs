/*
 * Holds two contracts for two-laser profiler recording. ICoTwoLaserProfilerRecording checks and
 * restores the video profile, creates and deletes the profiler, and takes length-counter,
 * frame-end and video data while recording. ICoTwoLaserProfilerRecording2 receives that
 * controller, the profiler, the scrollable control and the overview through write-only properties,
 * and then runs the measurement through Start or Start2LaserDnMeasurement.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using System;

namespace MIRAVEL.Facade.Interface.Measurement
{
    /// <summary>
    /// The three availability properties at the end repeat those of ICoProfiler, although this
    /// interface does not inherit from it.
    /// </summary>
    public interface ICoTwoLaserProfilerRecording
    {
        bool CheckVideoProfile();
        void RestoreVideoProfile();
        string CheckVideoProfileErrorMessage { get; }

        /// <summary>
        /// Check if Profiler exist without questions.
        /// </summary>
        /// <returns>true if profiler exist, false if no profiler exist</returns>
        bool CheckProfilerExist();

        /// <summary>
        /// Delete the current profiler.
        /// </summary>
        void DeleteProfilerWithoutRequest();

        /// <summary>
        /// The thirteen parameters are the camera parameters, the start time, a camera-known flag,
        /// three measured and three reference calibration values, the calibration date as an int,
        /// the camera revision, the recording software version and the camera serial number.
        /// </summary>
        void CreateProfiler(TwoLaserParameterCamera aTwoLaserParameterCamera, DateTime aDateStart, bool aCameraKnownMeasurement, decimal aCalibrationMeasuredValue01, decimal aCalibrationMeasuredValue02,
                            decimal aCalibrationMeasuredValue03, decimal aCalibrationReferenceValue01, decimal aCalibrationReferenceValue02, decimal aCalibrationReferenceValue03, int aCalibrationDate,
                            int aCameraRevision, string aSoftwareVersionRecording, string aCameraSerialNumber);

        string CreateShooting();

        void AddLengthcounterFilmpos(decimal aDistVal, int aRecTime, bool aIgnorRecorderState);

        void SetFrameEndAndVideoInfo(VideoFileInfo aVideoFileInfo);

        void RaiseDistanceChangedWhileInspectionEvent();

        /// <summary>
        /// This overload adds a nullable recording test diameter and an image picture name. Their
        /// types match the RecordingTestDiameter and RecordingImagePictureName properties of
        /// ICoTwoLaserProfilerRecording2.
        /// </summary>
        void CreateProfiler(TwoLaserParameterCamera aTwoLaserParameterCamera, DateTime aDateStart, bool aCameraKnownMeasurement, decimal aCalibrationMeasuredValue01, decimal aCalibrationMeasuredValue02, decimal aCalibrationMeasuredValue03, decimal aCalibrationReferenceValue01, decimal aCalibrationReferenceValue02, decimal aCalibrationReferenceValue03, int aCalibrationDate, int aCameraRevision, string aSoftwareVersionRecording, string aCameraSerialNumber,
                                double? aRecordingTestDiameter, string aRecordingImagePictureName);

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

    /// <summary>
    /// Its dependencies are write-only properties, so the implementation receives them by injection
    /// and callers cannot read them back.
    /// </summary>
    public interface ICoTwoLaserProfilerRecording2
    {
        ICoTwoLaserProfilerRecording Controller { set; }
        ICoScrollableControl CoScrollableControl { set; }

        ICoProfiler CoProfiler { set; }

        ICoOverviewScrollableControl CoOverview { set; }

        /// <summary>
        /// Mache eine Zwei Laser Profilmessung
        /// </summary>
        /// <returns></returns>
        bool Start();

        /// <summary>
        /// Checks whether the 2-Laser measurement is possible
        /// </summary>
        bool IsTwoLaserProfilerPossible { get; }

        void Start2LaserDnMeasurement();

        /// <summary>
        /// Takes a nullable main activity id and three lookups keyed by a nullable id, for height,
        /// width and shape type. Each lookup may return null.
        /// </summary>
        void SetFuncForGetGisibjectValuesFromMainActivityID(long? aMainActivityID, Func<long?, decimal?> aGetHeightFromMainActivityID, Func<long?, decimal?> aGetWidthFromMainActivityID, Func<long?, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType?> aGetShapeTypeFromMainActivityID);

        double? RecordingTestDiameter { get; set; }
        string RecordingImagePictureName { get; set; }

        /// <summary>
        /// RegisterCancelAction takes a single Action. UnRegisterCancelAction takes no argument, so
        /// it does not name which callback to remove.
        /// </summary>
        void RegisterCancelAction(Action aCallback);
        void UnRegisterCancelAction();
    }
}
