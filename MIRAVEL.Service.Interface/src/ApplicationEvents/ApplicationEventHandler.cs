/*
 * Delegate signatures for event subscribers and for syncing an event to clients.
 */
using System;

namespace MIRAVEL.Service.Interface.ApplicationEvents
{
    public delegate void ApplicationEventHandler(object sender, ApplicationEventArgs e);
    public delegate void ClientSynchronizeHandler(ApplicationEventArgs aE, ESyncEventReceiver aSyncEventReceiver, Guid? aClient);
}
