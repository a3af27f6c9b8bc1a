using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View model interface for showing or hiding EDE system data overlay items.
    /// </summary>
    public interface IVmEdeSystemDataConfig : IVmHardwareDevicesConfigBase
    {
        /// <summary>
        /// Gets and sets view of parent contaiiner.
        /// </summary>
        IViEdeConfig ViewConfigParent { get; set; }

        /// <summary>
        /// Gets and sets control the viewmodel associates with.
        /// </summary>
        IViEdeSystemDataConfig View { get; set; }
    }
}
