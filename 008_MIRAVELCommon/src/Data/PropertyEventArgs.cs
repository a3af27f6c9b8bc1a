namespace MIRAVEL.Common.Data
{
    /// <summary>
    /// Follows the usual sender-plus-arguments event pattern for PropertyEventArgs.
    /// </summary>
    public delegate void PropertyEventHandler(object sender, PropertyEventArgs e);
}
