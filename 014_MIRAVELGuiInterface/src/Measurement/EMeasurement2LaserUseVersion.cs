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
        DiameterForProfilerRecording = 4
    }
}
