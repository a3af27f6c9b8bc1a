/*
 * Declares the handler side of the second-level dialog, holding an IEdeWKI device. Its handlers
 * take the same enum types as the view's properties for toggles, font color and distance accuracy.
 * It also has argument-less commands for clearing the overlay, zeroing, the TTL levels and
 * starting or stopping the macro.
 */
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.WKI;

namespace MIRAVEL.Gui.Interface.Ede.Device.WKI
{
    public interface IVmEdeWKISecondLevelConfig : IVmEdeConfigSecondLevelDialog
    {
        IEdeWKI EdeWKI { get; set; }
        void OnClickClearOverlay();
        void OnClickDistanceToZero();
        void OnClickLisyDistanceToZero();
        /// <summary>
        /// Each toggle handler receives the chosen EEde79Toggle value, which matches a read-write
        /// property of IViEdeWKISecondLevelConfig.
        /// </summary>
        void OnClickToggleOverlay(EEde79Toggle Overlay);
        void OnClickToggleTextShading(EEde79Toggle TextShading);
        void OnClickToggleDataShading(EEde79Toggle DataShading);
        void OnClickFontColor(EEde79FontColor FontColor);
        void OnClickConfigSystemData();
        void OnClickTTLLow();
        void OnClickTTLHigh();
        void OnClickAccuracyDistance(EAccuracyDistance aAccuracyDistance);

        /// <summary>
        /// Starting and stopping the macro are two separate calls, and the view side has a
        /// write-only MakroRunning flag for showing that state.
        /// </summary>
        void OnClickStartMacroMacro();
        void OnClickStopMacroMacro();

        void OnClickAutoStartMakro(bool aAutoStartMakro);
    }
}
