/*
 * Declares two parameterless native entry points, Start_Macro and End_Macro, of DMACRO.DLL. They
 * are visible only to derived classes.
 */
using System.Runtime.InteropServices;

namespace MIRAVEL.Gui.Ede.Device.WKI
{
    /// <summary>
    /// Wrapper Class for WKI MACRO.DLL
    /// </summary>
    [ComVisible(false)]
    public class MacroIPC
    {
        private const string DMACRO_DLL = "DMACRO.DLL";
        /// <summary>
        /// Both imports share this cdecl setting, so they stay declared alike.
        /// </summary>
        private const CallingConvention CALLING_CONVENTION = CallingConvention.Cdecl;

        [DllImport(DMACRO_DLL, CallingConvention = CALLING_CONVENTION, EntryPoint = "Start_Macro")]
        protected static extern void WKI_MACRO_StartMacro();

        [DllImport(DMACRO_DLL, CallingConvention = CALLING_CONVENTION, EntryPoint = "End_Macro")]
        protected static extern void WKI_MACRO_EndMacro();
    }
}
