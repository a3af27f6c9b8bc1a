using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Delegatemethod für die Bestätigung einer Abfrage.
    /// </summary>
    /// <param name="aReply"></param>
    public delegate void MessageConfirmedEvent(EMessageReply aReply);
}
