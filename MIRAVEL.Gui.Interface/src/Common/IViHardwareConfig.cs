/*
 * Defines the contract for a hardware setup page that is also scrollable and
 * handled-synchronizable. A controller can be read and assigned, each device area is exposed as a
 * read-only sub view, and flags switch the whole page's availability and the DPS, audio and winch
 * sections.
 */
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Audio;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Device;
using MIRAVEL.Gui.Interface.Dps;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Interface.Video;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Aggregate hardware setup view, exposing one sub view per device kind.
    /// </summary>
    public interface IViHardwareConfig : IHandledSynchronizable, IScrollablePage
    {
        ICoVideoHardwareConfig Controller { get; set; }
        /// <summary>
        /// The Ede, Bob, DPS and video switch views share this one type, so code written against it
        /// serves all four.
        /// </summary>
        IViHardwareDevicesHardwareConfig EdeHardwareConfig { get; }
        IViHardwareDevicesHardwareConfig BobHardwareConfig { get; }
        IViHardwareDevicesHardwareConfig DpsHardwareConfig { get; }
        IViDpsPumpConfig DpsPumpConfig { get; }
        IViHydrostaticConfig HydrostaticConfig { get; }
        IViHardwareDevicesHardwareConfig VideoSwitchHardwareConfig { get; }
        IViVdeoHardwareConfig VideoHardwareConfig { get; }
        IViVdeoHardwareConfigObserver VideoHardwareConfigObserver { get; }
        IViHardwareMeasurement HardwareMeasurementConfig { get; }
        IViOSDControl OSDControl { get; }
        IViAudioHardwareConfig AudioHardwareConfig { get; }
        /// <summary>
        /// Set when the hardware can't be reached.
        /// </summary>
        bool IsHardwareNotAvailable { get; set; }
        /// <summary>
        /// Holds sub views as one array, alongside the named getters.
        /// </summary>
        IViSubHardwareConfig[] ViSubHardwareConfigs { get; }
        bool DpsConfigurationVisible { get; set; }
        bool AudioConfigurationVisible { get; set; }
        IViPanoramoWinchConfig PanoramoWinchConfig { get; }
        /// <summary>
        /// These two are write-only, so callers cannot read the current state back through this
        /// interface.
        /// </summary>
        bool IsPanoramoConnectionWarning { set; }
        bool IsPanoramoWinchVisible { set; }
    }
}
