namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Selects which tab page of the tilt measurement is shown.
    /// </summary>
    public enum ETiltMeasTabPageType
    {
        /// <summary>
        /// die letzen 5 Einstellungen
        /// </summary>
        General,
        /// <summary>
        /// letze Einstellung
        /// </summary>
        Zoom,
        /// <summary>
        /// Zusätzliche Einstellungen in den  csv
        /// </summary>
        Add
    }
}
