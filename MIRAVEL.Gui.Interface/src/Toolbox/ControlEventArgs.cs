/*
 * Message kinds for edit controls, plus the handler delegate that passes them along with the
 * sender.
 */
namespace MIRAVEL.Gui.Interface.Toolbox
{
    public enum EEditControlMessageType
    {
        /// <summary>
        /// Zero is the default value of any field of this enum type.
        /// </summary>
        Empty = 0, //Default
        Ok,
        Info,
        Warning,
        Error,
        ConfigError,
        /// <summary>
        /// The explicit values continue the implicit run (Ok 1 through ConfigError 5), so 0 to 11
        /// each appear once.
        /// </summary>
        ErrorConfigMessage = 6,
        ErrorMessage = 7,
        InfoMessage = 8,
        NoMessage = 9,
        OkMessage = 10,
        WarningMessage = 11
    }

    public delegate void EditControlMessageHandler(object aSender, EditControlMessageEventArgs aEditControlMessageEventArgs);
}
