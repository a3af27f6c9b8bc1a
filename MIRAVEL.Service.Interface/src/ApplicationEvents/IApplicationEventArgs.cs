namespace MIRAVEL.Service.Interface.ApplicationEvents
{
    /// <summary>
    /// The arguments of an application event, as ApplicationEventArgs implements them.
    /// </summary>
    public interface IApplicationEventArgs
    {
    }
}
