namespace MIRAVEL.Common.Data
{
    /// <summary>
    /// Arguments of PropertyEventHandler; no caller reads anything from them.
    /// </summary>
    public class PropertyEventArgs : System.EventArgs
    {
    }

    /// <summary>
    /// Follows the usual sender-plus-arguments event pattern for PropertyEventArgs.
    /// </summary>
    public delegate void PropertyEventHandler(object sender, PropertyEventArgs e);
}
