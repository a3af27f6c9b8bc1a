/*
 * Implements the virtual keyboard's modes as small state objects: each switch creates a new mode
 * and assigns it to the keyboard's KeyboardMode. Creating a mode already changes the keyboard,
 * because its constructor loads the keymap and sets the toggle button's caption before that
 * assignment happens. Upper and lower case toggle each other, every mode can open the special
 * characters, and the special mode goes back to a fresh mode of the kind it came from.
 */
using System;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Großbuchstaben; die Umschalttaste wechselt zu Kleinbuchstaben, die Sondertaste zu den
    /// Sonderzeichen.
    /// </summary>
    public class VirtualKeyboardUpperMode : IVirtualKeyboardMode
    {
        /// <summary>
        /// The keymaps are handed to LoadKeymap unchanged; how they are split into keys is up to
        /// the keyboard.
        /// </summary>
        internal const string UPPER = "1 2 3 4 5 6 7 8 9 0 ß Q W E|€ R T Z U|Ü I O|Ö P Ü A|Ä S D F G H J K L Ö Ä Y X C V B N M , . - _";
        internal const string LOWER = "1 2 3 4 5 6 7 8 9 0 ß q w e|€ r t z u|ü i o|ö p ü a|ä s d f g h j k l ö ä y x c v b n m , . - _";
        internal const string SPECIAL = "! \" § $ % && / ( ) = ? + * # ' < > | @ ; : ~ ^ ° { } [ ] \\ € µ ² ³";

        public VirtualKeyboardUpperMode(IViVirtualKeyboard aKeyboard) : this(aKeyboard, UPPER, "abc")
        {
        }

        /// <summary>
        /// Subclasses choose the keymap and caption here; the caption names the mode the toggle key
        /// leads to, e.g. "abc" on the upper-case keymap.
        /// </summary>
        protected VirtualKeyboardUpperMode(IViVirtualKeyboard aKeyboard, string aKeymap, string aNextModeText)
        {
            aKeyboard.LoadKeymap(aKeymap);
            aKeyboard.ButtonText = aNextModeText;
        }

        /// <summary>
        /// The camel-case mode sets this to true when it drops to lower case by itself; a new mode
        /// starts with false.
        /// </summary>
        public bool AutoSwitched { get; set; }

        public virtual void SwitchToNextMode(IViVirtualKeyboard keyboard)
        {
            keyboard.KeyboardMode = new VirtualKeyboardLowerMode(keyboard);
        }

        public virtual void SwitchToSpecialMode(IViVirtualKeyboard keyboard)
        {
            keyboard.KeyboardMode = new VirtualKeyboardSpecialMode(keyboard, this);
        }

        /// <summary>
        /// Typing does not change the mode here; among these classes only the camel-case mode
        /// overrides this.
        /// </summary>
        public virtual void EnterCharacter(IViVirtualKeyboard keyboard, String character)
        {
        }
    }

    /// <summary>
    /// Kleinbuchstaben; die Umschalttaste wechselt zu Großbuchstaben.
    /// </summary>
    public class VirtualKeyboardLowerMode : VirtualKeyboardUpperMode
    {
        public VirtualKeyboardLowerMode(IViVirtualKeyboard aKeyboard) : base(aKeyboard, LOWER, "ABC")
        {
        }

        public override void SwitchToNextMode(IViVirtualKeyboard keyboard)
        {
            keyboard.KeyboardMode = new VirtualKeyboardUpperMode(keyboard);
        }
    }

    /// <summary>
    /// Nur Großbuchstaben: die Umschalttaste bietet nur die Sonderzeichen an.
    /// </summary>
    public class VirtualKeyboardUpperOnlyMode : VirtualKeyboardUpperMode
    {
        public VirtualKeyboardUpperOnlyMode(IViVirtualKeyboard aKeyboard) : base(aKeyboard, UPPER, "#+=")
        {
        }

        public override void SwitchToNextMode(IViVirtualKeyboard keyboard)
        {
            SwitchToSpecialMode(keyboard);
        }
    }

    /// <summary>
    /// Das nächste Zeichen wird groß geschrieben, danach geht es klein weiter.
    /// </summary>
    public class VirtualKeyboardCamelCaseMode : VirtualKeyboardUpperMode
    {
        public VirtualKeyboardCamelCaseMode(IViVirtualKeyboard aKeyboard) : base(aKeyboard)
        {
        }

        public override void EnterCharacter(IViVirtualKeyboard keyboard, String character)
        {
            // Only the first character counts: "A" switches to lower case, while "1" or "-" keep
            // capitals for the next key.
            if (!string.IsNullOrEmpty(character) && char.IsLetter(character[0]))
            {
                keyboard.KeyboardMode = new VirtualKeyboardLowerMode(keyboard) { AutoSwitched = true };
            }
        }
    }

    /// <summary>
    /// Sonderzeichen; beide Umschalttasten führen zur vorigen Belegung zurück.
    /// </summary>
    public class VirtualKeyboardSpecialMode : VirtualKeyboardUpperMode
    {
        private readonly IVirtualKeyboardMode m_PreviousMode;

        public VirtualKeyboardSpecialMode(IViVirtualKeyboard aKeyboard, IVirtualKeyboardMode aPreviousMode) : base(aKeyboard, SPECIAL, "ABC")
        {
            m_PreviousMode = aPreviousMode;
        }

        public override void SwitchToSpecialMode(IViVirtualKeyboard keyboard)
        {
            SwitchToNextMode(keyboard);
        }

        public override void SwitchToNextMode(IViVirtualKeyboard keyboard)
        {
            // The checks run in this order, so a previous camel-case mode, which is neither
            // lower-case nor upper-only, comes back as plain upper case.
            keyboard.KeyboardMode = m_PreviousMode is VirtualKeyboardLowerMode ? new VirtualKeyboardLowerMode(keyboard)
                : m_PreviousMode is VirtualKeyboardUpperOnlyMode ? new VirtualKeyboardUpperOnlyMode(keyboard) : new VirtualKeyboardUpperMode(keyboard);
        }
    }
}
