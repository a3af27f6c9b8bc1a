namespace MIRAVEL.Common.Facade
{
    /// <summary>
    /// Handles changes of facade and business object existence at MIRAVEL facades
    /// </summary>
    public delegate void FacadeExistenceEventHandler<T, U>(T sender, FacadeExistenceEventArgs<U> e);
}
