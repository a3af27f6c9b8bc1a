namespace MIRAVEL.Common
{
    /// <summary>
    /// A parameterless action, e.g. handed to ISynchronizeInvoke.Invoke.
    /// </summary>
    public delegate void Deleg();
}
