using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View model interface of Ede's detail dialog.
    /// </summary>
    public interface IVmEdeDetailDialog
    {
        /// <summary>
        /// Device the detail dialog works on.
        /// </summary>
        IHardwareDeviceBase EdeMachine { get; set; }

        /// <summary>
        /// Gets and sets viewcontrol the viewmodel is associated to.
        /// </summary>
        IViEdeDetailDialog View { get; set; }

        /// <summary>
        /// Initialize the viewmodel.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Unsubscribe view model events
        /// </summary>
        void UnsubscribeEvents();
    }
}
