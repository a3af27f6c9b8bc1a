using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    ///   A base interface of the detail dialogs for the video devices 
    /// </summary>
    public interface IVideoDetailDialog
    {
        /// <summary>
        /// Ties a device's config view and view model together.
        /// </summary>
        IViVideoDetailDialog View { get; }

        IVmVideoDetailDialog ViewModel { get; }

        /// <summary>
        /// True when the dialog may open even if the device is not ready.
        /// </summary>
        bool EnableDialogWhenDeviceNotReady { get; }
    }
}
