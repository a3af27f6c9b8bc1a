using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Switches video sources of the CVI device.
    /// </summary>
    public interface IVmCviConfig
    {
        /// <summary>
        /// Chooses the input and switch input for the main video.
        /// </summary>
        void SwitchMainVideoTo(EVideoInput aVideoInput, EVideoSwitchInput aVideoSwitchInput);
        void SwitchToPanoramo();

        /// <summary>
        /// Observer video takes only an input, no switch input.
        /// </summary>
        void SwitchObserverVideoTo(EVideoInput aVideoInput);
        

        /// <summary>
        /// Konfigurationswechsel disablen wenn wichtige Dialoge den Code blockieren
        /// </summary>
        bool EnableStatusUpdate {set;}
    }
}
