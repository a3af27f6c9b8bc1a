namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Delegat für SlideLeft-Vorgang
    /// </summary>
    public delegate void SlideLeftRequestHandler();

    /// <summary>
    /// Delegat für SlideRight-Vorgang
    /// </summary>
    public delegate void SlideRightRequestHandler();

    /// <summary>
    /// Delegat für LastDigitEntered-Event
    /// </summary>
    public delegate void LastDigitEnteredHandler();

    /// <summary>
    /// Delegat für Auslösen des SlideOut-Vorgangs eines Panels
    /// </summary>
    public delegate void SlideOutRequestHandler();

    /// <summary>
    /// Delegat für das Selection-Changed-Event
    /// </summary>
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
