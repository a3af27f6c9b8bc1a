/*
 * Contract for a publish/subscribe hub. Subscribers register or unregister a handler for event
 * names given as strings or as EIBAKApplicationEvent values, in params or list form. Publishers
 * raise either a ready-made ApplicationEventArgs or the fields needed to build one. The receiver
 * scope, which defaults to Local, and an optional client Guid say where the event goes.
 * ClientSynchronizeApplicationEvent uses a handler that takes the same three values.
 */
using System;
using System.Collections.Generic;

namespace MIRAVEL.Service.Interface.ApplicationEvents
{
    public interface IApplicationEventManager
    {
        void RegisterSubscriber(ApplicationEventHandler aApplicationEventHandler, params string[] applicationEvents);
        void RegisterSubscriber(ApplicationEventHandler aApplicationEventHandler, params EIBAKApplicationEvent[] aApplicationEvents);
        void RegisterSubscriber(ApplicationEventHandler aApplicationEventHandler, IList<string> applicationEvents);
        void RegisterSubscriber(ApplicationEventHandler aApplicationEventHandler, IList<EIBAKApplicationEvent> aApplicationEvents);
        void UnregisterSubscriber(ApplicationEventHandler aApplicationEventHandler, params string[] applicationEvents);
        void UnregisterSubscriber(ApplicationEventHandler aApplicationEventHandler, params EIBAKApplicationEvent[] aApplicationEvents);
        void UnregisterSubscriber(ApplicationEventHandler aApplicationEventHandler, IList<string> applicationEvents);
        void UnregisterSubscriber(ApplicationEventHandler aApplicationEventHandler, IList<EIBAKApplicationEvent> aApplicationEvents);

        /// <summary>
        /// Use this overload when the args already exist; the scope and client are passed
        /// separately from the event data.
        /// </summary>
        void RaiseEvent(ApplicationEventArgs aApplicationEvent, ESyncEventReceiver aSyncEventReceiver = ESyncEventReceiver.Local, Guid? aClient = default);
        /// <summary>
        /// The event-data defaults (After, Master, null values) match the ApplicationEventArgs
        /// constructor defaults. Omitted arguments give the same event through either path.
        /// </summary>
        void RaiseEvent(EIBAKApplicationEvent aEventName, EApplicationEventType aEventType = EApplicationEventType.After, object aEventValue = default, object aObjectContext = default, IList<long> aObjectIDs = default, object aSender = default, EApplicationEventSenderType aSenderType = EApplicationEventSenderType.Master, ESyncEventReceiver aSyncEventReceiver = ESyncEventReceiver.Local, Guid? aClient = default);
        void RaiseEvent(string aEventName, EApplicationEventType aEventType = EApplicationEventType.After, object aEventValue = default, object aObjectContext = default, IList<long> aObjectIDs = default, object aSender = default, EApplicationEventSenderType aSenderType = EApplicationEventSenderType.Master, ESyncEventReceiver aSyncEventReceiver = ESyncEventReceiver.Local, Guid? aClient = default);

        event ClientSynchronizeHandler ClientSynchronizeApplicationEvent;
        /// <summary>
        /// Wraps aAction between a begin event name and an end event name.
        /// </summary>
        void RaiseEvents(string aBeginEvent, string aEndEvent, Action aAction);
        /// <summary>
        /// Same as the action form, but returns the result of aFunc to the caller.
        /// </summary>
        TOut RaiseEvents<TOut>(string aBeginEvent, string aEndEvent, Func<TOut> aFunc);


    }
}
