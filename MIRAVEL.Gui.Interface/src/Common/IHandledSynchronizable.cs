namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// View with a window handle whose calls are marshalled to its UI thread.
    /// </summary>
    public interface IHandledSynchronizable : IHandledView, ISynchronizable
    {
    }
}
