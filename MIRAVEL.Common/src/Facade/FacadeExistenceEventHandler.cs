namespace MIRAVEL.Common.Facade
{
    /// <summary>
    /// Arguments of FacadeExistenceEventHandler; no caller reads anything from them.
    /// </summary>
    public class FacadeExistenceEventArgs<U> : System.EventArgs
    {
    }

    /// <summary>
    /// Handles changes of facade and business object existence at MIRAVEL facades
    /// </summary>
    public delegate void FacadeExistenceEventHandler<T, U>(T sender, FacadeExistenceEventArgs<U> e);
}
