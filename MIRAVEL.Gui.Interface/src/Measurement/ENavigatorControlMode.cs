namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary> ControlMode für den Navigator </summary>
    public enum ENavigatorControlMode
    {
        /// <summary> Unbekante Art </summary>
        Unknown,
        /// <summary> Bend </summary>
        Bend,
        /// <summary> Branch </summary>
        Branch,
        /// <summary> Damage </summary>
        Damage,
        /// <summary> Check 2 laser focus </summary>
        Verify2LaserFocus,
        Focus,
        ImageMeasure3D,
        Measurement_Calibration2LaserCameraLiveImage,
        Navigator,
        None,
        RecordingStopButtonVisible,
        Zoom
    }
}
