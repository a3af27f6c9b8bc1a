using System;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Interface for virtual keyboard mode (eg. alphanumeric, numeric, special characters)
    /// </summary>
    public interface IVirtualKeyboardMode
    {
        /// <summary>
        /// Switch to the next canonical keyboard mode (typically between alnum and numeric)
        /// </summary>
        /// <param name="keyboard">Reference to the view</param>
        void SwitchToNextMode(IViVirtualKeyboard keyboard);

        /// <summary>
        /// Switch to the next special keyboard mode (to enter special characters)
        /// </summary>
        /// <param name="keyboard">Reference to the view</param>
        void SwitchToSpecialMode(IViVirtualKeyboard keyboard);

        /// <summary>
        /// Pass a character to the keyboard dialog - the behaviour depends on the currently active mode
        /// </summary>
        /// <param name="keyboard">Reference to the view</param>
        /// <param name="character">Entered character</param>
        void EnterCharacter(IViVirtualKeyboard keyboard, String character);

        /// <summary>
        /// Is this mode a result of the keyboard automatically switching the input mode (e.g. to restrict the input to a pattern)?
        /// </summary>
        bool AutoSwitched { get; set; }
    }
}
