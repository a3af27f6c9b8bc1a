/*
 * Keeps the profiler of the current two-laser recording as an XML element in memory and mirrors
 * every change to its file. The expected order is CreateProfiler, then CreateShooting, then any
 * number of film positions, then SetFrameEndAndVideoInfo. Every change after creation goes through
 * Change, which holds one lock and does nothing when there is no profiler. CheckVideoProfile and
 * RestoreVideoProfile form a separate pair that switches the recorder's profile and back. The
 * video machine, event manager and service data are fetched from the Spring context on every use.
 */
using System;
using System.IO;
using System.Xml.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using MIRAVEL.Service.Interface.ApplicationEvents;
using Spring.Context.Support;

namespace MIRAVEL.Facade.Measurement
{
    /// <summary>
    /// Recording side of the two-laser profiler. The profiler of the current recording is one file in the
    /// application's data folder: written when the profiler is created (camera parameters and calibration), then
    /// updated with the shooting, each film position (length counter against recording time) and the frame end;
    /// deleting the profiler deletes it and its shooting.
    /// </summary>
    public class CoTwoLaserProfilerRecording : ICoTwoLaserProfilerRecording
    {
        /// <summary>
        /// Guards m_Profiler and m_ProfilerFile together, so no change and its save can interleave
        /// with creating or deleting the profiler.
        /// </summary>
        private readonly object m_Lock = new object();
        /// <summary>
        /// Every change is applied to this element and the whole element is then saved again.
        /// </summary>
        private XElement m_Profiler;
        /// <summary>
        /// Null before CreateProfiler and after deletion; CheckProfilerExist also requires the file
        /// to be on disk.
        /// </summary>
        private string m_ProfilerFile;
        /// <summary>
        /// Holds the recorder profile that was active before CheckVideoProfile switched it; null
        /// means there is nothing to restore.
        /// </summary>
        private DigVideoInfo m_VideoProfileBefore;

        /// <summary>
        /// Fetched from the Spring context on every access; an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private static IVideoMachine VideoMachine => (IVideoMachine)ContextRegistry.GetContext().GetObject("VideoMachine");

        /// <summary>
        /// Set only when the check fails; a later successful check leaves the earlier message in
        /// place.
        /// </summary>
        public string CheckVideoProfileErrorMessage { get; private set; }

        /// <summary>
        /// The recorder records with the profile its frame grabber gives for profiler recordings; the profile in use
        /// before is kept for RestoreVideoProfile.
        /// </summary>
        public bool CheckVideoProfile()
        {
            IRecorder recorder = VideoMachine.Recorder;
            // A null recorder, or one that is not a raw frame grabber, also fails here because the
            // is-test is false.
            if (!(recorder is IRawFrameGrabber grabber))
            {
                CheckVideoProfileErrorMessage = MIRAVEL.Gui.Measurement.resMessageText.Profiler_NoRecorderDevice;
                return false;
            }
            DigVideoInfo profile = grabber.GetDigVideoInfoForProfilerRecording();
            if (!recorder.IsSupportedProfile(profile))
            {
                CheckVideoProfileErrorMessage = MIRAVEL.Gui.Measurement.resMessageText.Profiler_InvalidVideoDeviceNoMPG2;
                return false;
            }
            // Only the first switch saves the previous profile, so repeated checks do not
            // overwrite it with the profiler profile itself.
            if (m_VideoProfileBefore == null)
            {
                m_VideoProfileBefore = recorder.VideoProfil;
            }
            recorder.VideoProfil = profile;
            return true;
        }

        public void RestoreVideoProfile()
        {
            // Restores once and clears the field, so a second call does nothing until
            // CheckVideoProfile saves a profile again.
            if (m_VideoProfileBefore != null)
            {
                VideoMachine.Recorder.VideoProfil = m_VideoProfileBefore;
                m_VideoProfileBefore = null;
            }
        }

        public bool CheckProfilerExist() => m_ProfilerFile != null && File.Exists(m_ProfilerFile);

        public void DeleteProfilerWithoutRequest()
        {
            lock (m_Lock)
            {
                // The shooting is deleted first, while the profiler still names its file.
                XElement shooting = m_Profiler?.Element("Shooting");
                if (shooting != null)
                {
                    // The name is File plus the Extension written by SetFrameEndAndVideoInfo;
                    // before that step Extension is null and the bare name is used. File.Delete
                    // does not throw when the file is absent.
                    File.Delete((string)shooting.Attribute("File") + (string)shooting.Attribute("Extension"));
                }
                if (m_ProfilerFile != null)
                {
                    File.Delete(m_ProfilerFile);
                }
                // With both fields cleared, Change does nothing until the next CreateProfiler.
                m_Profiler = null;
                m_ProfilerFile = null;
            }
        }

        public void CreateProfiler(TwoLaserParameterCamera aTwoLaserParameterCamera, DateTime aDateStart, bool aCameraKnownMeasurement, decimal aCalibrationMeasuredValue01, decimal aCalibrationMeasuredValue02,
                                   decimal aCalibrationMeasuredValue03, decimal aCalibrationReferenceValue01, decimal aCalibrationReferenceValue02, decimal aCalibrationReferenceValue03, int aCalibrationDate,
                                   int aCameraRevision, string aSoftwareVersionRecording, string aCameraSerialNumber)
        {
            // Delegates with no test diameter and no image name.
            CreateProfiler(aTwoLaserParameterCamera, aDateStart, aCameraKnownMeasurement, aCalibrationMeasuredValue01, aCalibrationMeasuredValue02, aCalibrationMeasuredValue03,
                           aCalibrationReferenceValue01, aCalibrationReferenceValue02, aCalibrationReferenceValue03, aCalibrationDate, aCameraRevision, aSoftwareVersionRecording, aCameraSerialNumber, null, null);
        }

        /// <summary>
        /// The profiler file is named after the start time: Profiler_yyyyMMdd_HHmmss.xml in the data folder.
        /// </summary>
        public void CreateProfiler(TwoLaserParameterCamera aTwoLaserParameterCamera, DateTime aDateStart, bool aCameraKnownMeasurement, decimal aCalibrationMeasuredValue01, decimal aCalibrationMeasuredValue02, decimal aCalibrationMeasuredValue03, decimal aCalibrationReferenceValue01, decimal aCalibrationReferenceValue02, decimal aCalibrationReferenceValue03, int aCalibrationDate, int aCameraRevision, string aSoftwareVersionRecording, string aCameraSerialNumber,
                                   double? aRecordingTestDiameter, string aRecordingImagePictureName)
        {
            // The camera, calibration and recording elements are built outside the lock because
            // they touch no shared state.
            var camera = new XElement("Camera");
            camera.SetAttributeValue("Device", aTwoLaserParameterCamera.Camera);
            camera.SetAttributeValue("ZoomLevel", aTwoLaserParameterCamera.ZoomLevel);
            camera.SetAttributeValue("IdentifierCameraElectronic", aTwoLaserParameterCamera.IdentifierCameraElectronic);
            camera.SetAttributeValue("KnownMeasurement", aCameraKnownMeasurement);
            camera.SetAttributeValue("Revision", aCameraRevision);
            camera.SetAttributeValue("SerialNumber", aCameraSerialNumber);
            var calibration = new XElement("Calibration");
            calibration.SetAttributeValue("Date", aCalibrationDate);
            calibration.SetAttributeValue("MeasuredValue01", aCalibrationMeasuredValue01);
            calibration.SetAttributeValue("ReferenceValue01", aCalibrationReferenceValue01);
            calibration.SetAttributeValue("MeasuredValue02", aCalibrationMeasuredValue02);
            calibration.SetAttributeValue("ReferenceValue02", aCalibrationReferenceValue02);
            calibration.SetAttributeValue("MeasuredValue03", aCalibrationMeasuredValue03);
            calibration.SetAttributeValue("ReferenceValue03", aCalibrationReferenceValue03);
            var recording = new XElement("Recording");
            recording.SetAttributeValue("SoftwareVersion", aSoftwareVersionRecording);
            // A null test diameter or image name leaves its attribute out, because
            // SetAttributeValue removes an attribute when given null.
            recording.SetAttributeValue("TestDiameter", aRecordingTestDiameter);
            recording.SetAttributeValue("ImagePictureName", aRecordingImagePictureName);
            lock (m_Lock)
            {
                // Any earlier profiler is replaced in memory; its file is left on disk.
                m_Profiler = new XElement("Profiler", new XAttribute("Start", aDateStart), camera, calibration, recording);
                // The name has one-second resolution, so a second profiler started within the same
                // second gets the same file and overwrites it.
                m_ProfilerFile = Path.Combine(MIRAVELApplication.Instance.DataPath, "Profiler_" + aDateStart.ToString("yyyyMMdd_HHmmss") + ".xml");
                m_Profiler.Save(m_ProfilerFile);
            }
        }

        /// <summary>
        /// The shooting takes the profiler's name in the film folder; the recorder adds the extension of its format
        /// (SetFrameEndAndVideoInfo reports it).
        /// </summary>
        public string CreateShooting()
        {
            // Reuses the profiler file name without .xml in the film folder. Without a profiler,
            // m_ProfilerFile is null and Path.Combine throws ArgumentNullException.
            string shooting = Path.Combine(MIRAVELApplication.Instance.FilmPath, Path.GetFileNameWithoutExtension(m_ProfilerFile));
            // A second call adds a second Shooting element, but later steps read only the first
            // through Element.
            Change(p => p.Add(new XElement("Shooting", new XAttribute("File", shooting), new XAttribute("FrameStart", 0))));
            return shooting;
        }

        public void AddLengthcounterFilmpos(decimal aDistVal, int aRecTime, bool aIgnorRecorderState)
        {
            // Positions are kept only while the recorder is recording, unless the caller passes
            // aIgnorRecorderState to force it.
            if (!aIgnorRecorderState && VideoMachine.Recorder.State != EVideoState.Record)
            {
                return;
            }
            // Each call appends one Filmpos in call order and saves the whole profiler.
            Change(p => p.Add(new XElement("Filmpos", new XAttribute("Distance", aDistVal), new XAttribute("RecTime", aRecTime))));
        }

        /// <summary>
        /// The frame end is the recorder's time at the end of the recording, in the unit of the film positions' times.
        /// </summary>
        public void SetFrameEndAndVideoInfo(VideoFileInfo aVideoFileInfo)
        {
            // The recorder time is read once, before Change takes the lock.
            int frameEnd = VideoMachine.Recorder.RecordTime;
            Change(p =>
            {
                // Without a prior CreateShooting, shooting is null and the next line throws
                // NullReferenceException; the lock is released and nothing is saved.
                XElement shooting = p.Element("Shooting");
                shooting.SetAttributeValue("FrameEnd", frameEnd);
                shooting.SetAttributeValue("Extension", aVideoFileInfo.FileExtension);
                shooting.SetAttributeValue("FileSize", aVideoFileInfo.FileSize);
                shooting.SetAttributeValue("VideoDevice", aVideoFileInfo.VideoDevice);
                // A null VideoProfil leaves the four profile attributes out.
                shooting.SetAttributeValue("Format", aVideoFileInfo.VideoProfil?.Format);
                shooting.SetAttributeValue("Bitrate", aVideoFileInfo.VideoProfil?.Bitrate);
                shooting.SetAttributeValue("Resolution", aVideoFileInfo.VideoProfil?.Resolution);
                shooting.SetAttributeValue("Framerate", aVideoFileInfo.VideoProfil?.Framerate);
            });
        }

        /// <summary>
        /// Fetches the event manager from Spring on each call and raises
        /// DistanceChangedWhileInspection once.
        /// </summary>
        public void RaiseDistanceChangedWhileInspectionEvent()
        {
            ((IApplicationEventManager)ContextRegistry.GetContext().GetObject("ApplicationEventManager")).RaiseEvent(EIBAKApplicationEvent.DistanceChangedWhileInspection);
        }

        /// <summary>
        /// The tilt measurement is licensed (tilt detection or tilt hardware).
        /// </summary>
        public bool TiltMeasurementAvailable =>
            TimeConverter.FeatureAvailable(EFeatureType.TiltDetection) == EFeatureAvailableStatus.Available ||
            TimeConverter.FeatureAvailable(EFeatureType.TiltHardware) == EFeatureAvailableStatus.Available;

        /// <summary>
        /// Uses the same test as CheckProfilerExist, so a profiler whose file was removed elsewhere
        /// is reported as not deletable.
        /// </summary>
        public bool DeleteProfilerAvailable => CheckProfilerExist();

        /// <summary>
        /// The camera head can be moved to an angle.
        /// </summary>
        public bool SetCamPositionAvailable => CameraMoveToAngle != null;

        /// <summary>
        /// Null when BopDevice is not an IBP2Base or does not implement ICameraMoveToAngle. A
        /// ServiceSystemData object of another type throws InvalidCastException.
        /// </summary>
        internal static ICameraMoveToAngle CameraMoveToAngle =>
            (((IServiceSystemData)ContextRegistry.GetContext().GetObject("ServiceSystemData")).BopDevice as IBP2Base)?.GetImplemented<ICameraMoveToAngle>();

        /// <summary>
        /// Changes the current profiler and writes it to its file; without a profiler there is nothing to change.
        /// </summary>
        private void Change(Action<XElement> aChange)
        {
            // Holding the lock across the change and the save keeps them together, so two
            // positions added at the same moment are both saved in order.
            lock (m_Lock)
            {
                if (m_Profiler == null)
                {
                    return;
                }
                aChange(m_Profiler);
                // If Save throws, the in-memory change has already been made, and the element is
                // ahead of the file until the next successful save.
                m_Profiler.Save(m_ProfilerFile);
            }
        }
    }
}
