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
        DiameterForProfilerRecording = 4,
        Camera_Check = 5,
        Deformation = 6,
        DiameterCrossSection = 7,
        Measurement2LaserUseVersionDeformation = 8,
        Measurement2LaserUseVersionDiameterNurDarstellung = 9,
        Measurement2LaserUseVersionMessund = 10,
        Measurement2LaserUseVersionPruefungKamera = 11,
        OpticalConceptualization = 12,
        Recording = 13,
        Switching = 14,
        Testrun = 15,
        TwoLaserDnMeasurement = 16,
        VerificationFocus = 17
    }
}
