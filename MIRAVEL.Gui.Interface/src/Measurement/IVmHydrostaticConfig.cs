namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Viewmodel für Untersetzungskonfiguration
    /// </summary>
    public interface IVmHydrostaticConfig
    {
        /// <summary>
        /// Gets or sets Viewinterface
        /// </summary>
        IViHydrostaticConfig View { get; set; }
        /// <summary>
        /// Initialisierung
        /// </summary>
        void Initialize();
        /// <summary>
        /// Für die Benutzung der Untersetzung
        /// </summary>
        void OnUseHydrostaticChanged(bool aChecked);
    }
}
