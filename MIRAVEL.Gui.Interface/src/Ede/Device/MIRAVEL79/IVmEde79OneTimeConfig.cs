using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Interface for one time setting that are not provided by TC.
    /// </summary>
    public interface IVmEde79OneTimeConfig
    {
        /// <summary>
        /// Interface for viewmodel.
        /// </summary>
        IViEde79OneTimeConfig ViewEde79OneTimeConfig { get; set; }

        /// <summary>
        /// Manages switch status and sets device acondingly on toggle.
        /// </summary>
        /// <param name="aLanguage">Switch state</param>
        void OnLanguageChanged(EEde79Language aLanguage);

        /// <summary>
        /// Manages switch status and sets device acondingly on toggle.
        /// </summary>
        /// <param name="aDateFormat">Switch state</param>
        void OnDateFormatChanged(EEde79DateFormat aDateFormat);

        /// <summary>
        /// Manages switch status and sets device acondingly on toggle.
        /// </summary>
        /// <param name="aTempUnit">Switch state</param>
        void OnTempUnitChanged(EEde79TempUnit aTempUnit);
    }
}
