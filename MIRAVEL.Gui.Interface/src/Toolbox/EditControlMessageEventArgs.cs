using System;

namespace MIRAVEL.Gui.Interface.Toolbox
{
    /// <summary>
    /// The message of an edit control changed: its type, the old and the new text.
    /// </summary>
    public class EditControlMessageEventArgs : EventArgs
    {
        public EditControlMessageEventArgs(EEditControlMessageType aMessageType, string aOldMessage, string aNewMessage)
        {
            MessageType = aMessageType;
            OldMessage = aOldMessage;
            NewMessage = aNewMessage;
        }

        public EEditControlMessageType MessageType { get; }
        public string OldMessage { get; }
        public string NewMessage { get; }
    }
}
