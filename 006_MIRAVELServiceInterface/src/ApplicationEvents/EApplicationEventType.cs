namespace MIRAVEL.Service.Interface.ApplicationEvents
{
    public enum EApplicationEventType
    {
        Before,
        After
    }
    /// <summary>
    /// Tells where an event came from: the Master, a Slave, or a Remote side.
    /// </summary>
    public enum EApplicationEventSenderType
    {
        Master,
        Slave,
        Remote,
    }
    /// <summary>
    /// Local reaches only this process. The Remote variants also pass the event to
    /// ClientSynchronizeApplicationEvent, and the SpecificClient variants need a client Guid.
    /// </summary>
    public enum ESyncEventReceiver
    {
        Local,
        RemoteAndLocal,
        Remote,
        SpecificClientRemoteAndLocal,
        SpecificClientRemote
    }
}
