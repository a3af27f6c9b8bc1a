namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Own texts for the buttons of a message box.
    /// </summary>
    public class MessageboxButtonText
    {
    }
}
