namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Base for one sub page of the hardware settings.
    /// </summary>
    public interface IVmSubHardwareConfig
    {
        /// <summary>
        /// Initialisierungsroutine des subSettings
        /// </summary>
        void Initialize();

        /// <summary>
        /// Set the View before Initialize so initialization can fill it.
        /// </summary>
        IViSubHardwareConfig View { get; set; }
    }
}
