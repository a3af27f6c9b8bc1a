/*
 * Enumerations for an event's type, the kind of component that sent it, and the receivers it is
 * synchronized to.
 */
namespace MIRAVEL.Service.Interface.ApplicationEvents
{
    public enum EApplicationEventType
    {
        Before,
        After,
        Async,
        Begin,
        Change,
        End,
        ForceFocusToVideoApplication,
        Generic,
        Info,
        MessageboxShowText,
        Notification,
        Request,
        SetProcessValue,
        SystemDrive,
        /// <summary>
        /// An alias with the same value as Info, so either name compares equal.
        /// </summary>
        APPEVT_TYPE_INFO = Info
    }
    public enum EApplicationEventSenderType
    {
        Master,
        Slave,
        Remote,
        GUI,
        Hardware,
        None,
        Server,
        User,
        Gui = GUI,
        APPEVT_SENDER_TYPE_NONE = None
    }
    public enum ESyncEventReceiver
    {
        Local,
        RemoteAndLocal,
        Remote,
        SpecificClientRemoteAndLocal,
        SpecificClientRemote,
        All,
        Async,
        CurrentThreadContextOnly,
        LocalClient,
        Thread,
        /// <summary>
        /// Local is the first member (value 0), so None and NONE are also 0 and equal to
        /// default(ESyncEventReceiver).
        /// </summary>
        None = Local,
        NONE = None,
        /// <summary>
        /// An alias for RemoteAndLocal, not a separate value.
        /// </summary>
        LocalAndRemoteClients = RemoteAndLocal
    }
}
