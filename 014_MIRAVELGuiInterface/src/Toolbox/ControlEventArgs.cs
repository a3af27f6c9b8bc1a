namespace MIRAVEL.Gui.Interface.Toolbox
{
    /// <summary>
    /// Kind of message an edit control reports; Empty means no message.
    /// </summary>
    public enum EEditControlMessageType
    {
        Empty = 0, //Default
        Ok,
        Info,
        Warning,
        Error,
        ConfigError
    }

    public delegate void EditControlMessageHandler(object aSender, EditControlMessageEventArgs aEditControlMessageEventArgs);
}
