/*
 * Declares starting and stopping a macro bound to a settable IEdeWKI device. It has two separate
 * running flags: IsRunning can be set from outside, while MacroIsRunning is read-only.
 */
using MIRAVEL.Hardware.Interface.Ede.Device.WKI;

namespace MIRAVEL.Gui.Interface.Ede.Device.WKI
{
    public interface IMacroWrapper
    {
        IEdeWKI EdeWKI { get; set; }
        bool IsRunning { get; set; }
        void StartMacro();
        void StopMacro();

        bool MacroIsRunning {get;}
    }
}
