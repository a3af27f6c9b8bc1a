namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Interface for the virtual keyboard dialog view
    /// </summary>
    public interface IViVirtualKeyboard
    {
        /// <summary>
        /// Set the text of the button
        /// </summary>
        string ButtonText { set; }

        /// <summary>
        /// Load the user-defined keymap
        /// </summary>
        /// <param name="aMap">Keymap</param>
        void LoadKeymap(string aMap);

        /// <summary>
        /// The current keyboard mode which determines the displayed layout
        /// </summary>
        IVirtualKeyboardMode KeyboardMode { get; set; }

        /// <summary>
        /// Get the currently-loaded keymap
        /// </summary>
        string Keymap { get; }

        /// <summary>
        /// Gets a value indicating whether the dialog form is currently showing or not
        /// </summary>
        bool IsShowing { get; }

        /// <summary>
        /// Hide the virtual keyboard
        /// </summary>
        void Hide();

        /// <summary>
        /// Shows the virtual keyboard
        /// </summary>
        void Show();
    }
}
