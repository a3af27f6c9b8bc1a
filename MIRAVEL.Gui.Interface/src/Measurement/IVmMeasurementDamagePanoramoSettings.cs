namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Viemodel der Einstellseite bei der Panoramo-Schadenserfassung
    /// </summary>
    public interface IVmMeasurementDamagePanoramoSettings
    {
        /// <summary>
        /// Called when the Measurement Mode changed
        /// </summary>
        void OnMeasModeChanged();
    }
}
