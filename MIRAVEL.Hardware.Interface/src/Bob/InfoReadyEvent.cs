namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Delegatemethod für das Auslesen der Infos.
    /// </summary>
    public delegate void InfoReadyEvent();
}
