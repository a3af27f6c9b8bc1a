namespace MIRAVEL.Gui.Interface.Measurement
{
    public enum EMeasurement2LaserUseVersion
    {
        Diameter = 0,
        Deformantion = 1,
        /// <summary>
        /// Value 2 is not used; the numbers are explicit, so keep them as they are if they are
        /// stored or sent anywhere.
        /// </summary>
        Calibration = 3,
        /// <summary>
        /// The 2-laser diameter of the profiler recording, its camera check: the recording sets it as
        /// TwoLaserDnMeasurement, the view model reads it as Recording, the view as OpticalConceptualization and
        /// Camera_Check, the chart as Measurement2LaserUseVersionPruefungKamera.
        /// </summary>
        DiameterForProfilerRecording = 4,
        Camera_Check = DiameterForProfilerRecording,
        Deformation = 6,
        DiameterCrossSection = 7,
        Measurement2LaserUseVersionDeformation = 8,
        Measurement2LaserUseVersionDiameterNurDarstellung = 9,
        Measurement2LaserUseVersionMessund = 10,
        Measurement2LaserUseVersionPruefungKamera = DiameterForProfilerRecording,
        OpticalConceptualization = DiameterForProfilerRecording,
        Recording = DiameterForProfilerRecording,
        Switching = 14,
        Testrun = 15,
        TwoLaserDnMeasurement = DiameterForProfilerRecording,
        VerificationFocus = 17
    }
}
