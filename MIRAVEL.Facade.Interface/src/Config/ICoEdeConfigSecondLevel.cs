using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Facade.Interface.Config
{
    /// <summary>
    /// Contract for important configuration for ede devices
    /// </summary>
    public interface ICoEdeConfigSecondLevel
    {
        /// <summary>
        /// Write-only tab page control into which the configuration screen is placed.
        /// </summary>
        ICoTabPageControl ConfigUseCase { set; }
        ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Reads the second-level configuration from the EDE device that is currently selected;
        /// returns false if that fails.
        /// </summary>
        bool GetSecondLevelConfigFromCurrentEdeDevice();

        /// <summary>
        /// Show the model dialog box for EDE configuration
        /// </summary>
        void ShowConfigurationDialog();
    }
}
