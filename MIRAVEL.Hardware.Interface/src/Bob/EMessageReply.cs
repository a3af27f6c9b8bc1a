namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// MessageBox dialogs can be answered with this
    /// </summary>
    public enum EMessageReply
    {
        /// <summary>
        /// Undefined is 0, the default value before any reply.
        /// </summary>
        Undefined = 0,
        Confirmed,
        Denied
    }
}
