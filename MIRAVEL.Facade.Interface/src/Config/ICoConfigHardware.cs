using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Facade.Interface.Config
{
    /// <summary>
    /// Contract for important configuration for hardwaredevice
    /// </summary>
    public interface ICoConfigHardware
    {
        /// <summary>
        /// Overview control that hosts the configuration pages.
        /// </summary>
        ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Write-only: the scrollable control into which the configuration screen is placed.
        /// </summary>
        ICoScrollableControl ConfigUseCase { set; }

        /// <summary>
        /// Show the model dialog box for Hardware configuration
        /// if the property IsHardwareNotAvailable == true then the since the last configuration saved configured device is selected.
        /// </summary>
        void ShowConfigurationDialog(bool aIsHardwareNotAvailable);

        /// <summary>
        /// Read hardware configuration from konfig
        /// </summary>
        void ReadHardwareParameterFromKonfig(bool aInitVideoHardware = true);

        /// <summary>
        /// Save to konfig
        /// </summary>
        void SaveHardwareParameterInKonfig();
    }
}
