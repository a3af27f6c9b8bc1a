/*
 * Routes named application events from publishers to subscribed delegates, with an optional
 * hand-off for client synchronization. Each event name maps to one ApplicationEventHandlerClass
 * holder in a shared dictionary. The register and unregister overloads all reduce to the
 * IList<string> forms, and enum-based names become strings through ToString. RaiseEvent dispatches
 * locally through the holder for the event name and, depending on the receiver value, also fires
 * ClientSynchronizeApplicationEvent. Holders are created on first registration and never removed,
 * so a name stays in the dictionary after its last subscriber is unregistered.
 */
using MIRAVEL.Common.Tools;
using MIRAVEL.Service.Interface.ApplicationEvents;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MIRAVEL.Service.ApplicationEvents
{
    class ApplicationEventManager : IApplicationEventManager
    {
        /// <summary>
        /// Static, so the nested holder class logs through this same logger.
        /// </summary>
        private static readonly log4net.ILog logApplicationEventManager = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Fired by RaiseEvent whenever the receiver is anything other than None, passing the event
        /// arguments, receiver and client id unchanged; with no subscriber nothing is sent.
        /// </summary>
        public event ClientSynchronizeHandler ClientSynchronizeApplicationEvent;
        #region public methods

        public void RegisterSubscriber(ApplicationEventHandler aApplicationEventHandler, params string[] applicationEvents)
        {
            // The params array is handed on as an IList, so it must not be null: the list overload
            // enumerates it right away.
            RegisterSubscriber(aApplicationEventHandler, applicationEvents as IList<string>);
        }
        public void RegisterSubscriber(ApplicationEventHandler aApplicationEventHandler, params EIBAKApplicationEvent[] aApplicationEvents)
        {
            RegisterSubscriber(aApplicationEventHandler, aApplicationEvents as IList<EIBAKApplicationEvent>);
        }

        public void RegisterSubscriber(ApplicationEventHandler aApplicationEventHandler, IList<string> applicationEvents)
        {
            // The joined list keeps a trailing separator, e.g. names A and B log as "A, B, ".
            if (logApplicationEventManager.IsDebugEnabled)
            {
                string lEvents = "";
                foreach (string lEvent in applicationEvents)
                {
                    lEvents += lEvent + ", ";
                }
                logApplicationEventManager.DebugFormat("RegisterSubscriber: Target: {0}; Methode: {1}; Events: {2}", aApplicationEventHandler.Target, aApplicationEventHandler.Method, lEvents);
            }
            foreach (string lApplicationEvent in applicationEvents)
            {
                ApplicationEventHandlerClass lApplicationEventHandlerClass;
                // Null names are skipped silently rather than used as keys, which the dictionary
                // would reject.
                if (lApplicationEvent != null)
                {
                    lock (eventHandler)
                    {
                        // Get-or-create runs under the dictionary lock, so two concurrent
                        // registrations for a new name end up sharing one holder.
                        if (!eventHandler.TryGetValue(lApplicationEvent, out lApplicationEventHandlerClass))
                        {
                            lApplicationEventHandlerClass = new ApplicationEventHandlerClass();
                            eventHandler.Add(lApplicationEvent, lApplicationEventHandlerClass);
                        }
                        else
                        {
                            // Only logs an error for a duplicate; the returned flag is not used,
                            // and the remove-then-add below still runs.
                            lApplicationEventHandlerClass.IsAlreadyRegistered(aApplicationEventHandler);
                        }
                    }

                    // Removing first and then adding keeps a handler registered twice for the same
                    // name in the invocation list only once, so it is called once per raise. These
                    // updates run after the dictionary lock has been released.
                    lApplicationEventHandlerClass.eventHandler -= aApplicationEventHandler;

                    lApplicationEventHandlerClass.eventHandler += aApplicationEventHandler;
                }
            }
        }

        public void RegisterSubscriber(ApplicationEventHandler aApplicationEventHandler, IList<EIBAKApplicationEvent> aApplicationEvents)
        {
            // Enum values become their ToString names, so an enum member and the equal string
            // address the same holder.
            RegisterSubscriber(aApplicationEventHandler, aApplicationEvents.Select(a => a.ToString()).ToList());
        }

        public void UnregisterSubscriber(ApplicationEventHandler aApplicationEventHandler, params string[] applicationEvents)
        {
            UnregisterSubscriber(aApplicationEventHandler, applicationEvents as IList<string>);
        }
        public void UnregisterSubscriber(ApplicationEventHandler aApplicationEventHandler, params EIBAKApplicationEvent[] aApplicationEvents)
        {
            UnregisterSubscriber(aApplicationEventHandler, aApplicationEvents as IList<EIBAKApplicationEvent>);
        }

        public void UnregisterSubscriber(ApplicationEventHandler aApplicationEventHandler, IList<string> applicationEvents)
        {
            if (logApplicationEventManager.IsDebugEnabled)
            {
                string lEvents = "";
                foreach (string lEvent in applicationEvents)
                {
                    lEvents += lEvent + ", ";
                }
                logApplicationEventManager.DebugFormat("UnregisterSubscriber: Target: {0}; Methode: {1}; Events: {2}", aApplicationEventHandler.Target, aApplicationEventHandler.Method, lEvents);
            }

            foreach (string lApplicationEvent in applicationEvents)
            {
                // A name that was never registered yields null and is ignored, so unregistering
                // unknown names has no effect.
                ApplicationEventHandlerClass lApplicationEventHandlerClass = lApplicationEvent != null ? FindHandlerClass(lApplicationEvent) : null;
                if (lApplicationEventHandlerClass != null)
                {
                    // The holder stays in the dictionary even when this removes its last handler.
                    lApplicationEventHandlerClass.eventHandler -= aApplicationEventHandler;
                }
            }
        }

        public void UnregisterSubscriber(ApplicationEventHandler aApplicationEventHandler, IList<EIBAKApplicationEvent> aApplicationEvents)
        {
            UnregisterSubscriber(aApplicationEventHandler, aApplicationEvents.Select(a => a.ToString()).ToList());
        }

        public void RaiseEvent(ApplicationEventArgs aApplicationEvent, ESyncEventReceiver aSyncEventReceiver = ESyncEventReceiver.None, Guid? aClient = null)
        {
            // Local dispatch runs for None, LocalAndRemoteClients and LocalClient; any other
            // receiver value skips local subscribers and goes only to the synchronization event
            // below.
            if (aSyncEventReceiver == ESyncEventReceiver.None || aSyncEventReceiver == ESyncEventReceiver.LocalAndRemoteClients || aSyncEventReceiver == ESyncEventReceiver.LocalClient)
            {
                // The manager itself is passed as sender, so the holder skips any handler whose
                // target is this manager; a name with no holder raises nothing locally.
                FindHandlerClass(aApplicationEvent.EventName)?.RaiseEvent(this, aApplicationEvent, aSyncEventReceiver, aClient);
            }

            // Every receiver except None reaches the synchronization event, including LocalClient,
            // which therefore gets both local dispatch and the hand-off.
            if (aSyncEventReceiver != ESyncEventReceiver.None)
            {
                ClientSynchronizeApplicationEvent?.Invoke(aApplicationEvent, aSyncEventReceiver, aClient);
            }
        }

        public void RaiseEvent(EIBAKApplicationEvent aEventName, EApplicationEventType aEventType = EApplicationEventType.Change, object aEventValue = null
                             , object aObjectContext = null, IList<long> aObjectIDs = null, object aSender = null, EApplicationEventSenderType aSenderType = EApplicationEventSenderType.Server
                             , ESyncEventReceiver aSyncEventReceiver = ESyncEventReceiver.None, Guid? aClient = null)
        {
            RaiseEvent(new ApplicationEventArgs(aEventName, aEventType, aEventValue, aObjectContext, aObjectIDs, aSender, aSenderType), aSyncEventReceiver, aClient);
        }

        public void RaiseEvent(string aEventName, EApplicationEventType aEventType = EApplicationEventType.Change, object aEventValue = null
                             , object aObjectContext = null, IList<long> aObjectIDs = null, object aSender = null, EApplicationEventSenderType aSenderType = EApplicationEventSenderType.Server
                             , ESyncEventReceiver aSyncEventReceiver = ESyncEventReceiver.None, Guid? aClient = null)
        {
            RaiseEvent(new ApplicationEventArgs(aEventName, aEventType, aEventValue, aObjectContext, aObjectIDs, aSender, aSenderType), aSyncEventReceiver, aClient);
        }

        public void RaiseEvent(string aEventName, EApplicationEventType aEventType = EApplicationEventType.Change, object aEventValue = null
                             , object aObjectContext = null, IList<long> aObjectIDs = null, object aSender = null, EApplicationEventSenderType aSenderType = EApplicationEventSenderType.Server)
        {
            // Same as the overload above with receiver None, so only local subscribers are called.
            RaiseEvent(new ApplicationEventArgs(aEventName, aEventType, aEventValue, aObjectContext, aObjectIDs, aSender, aSenderType), ESyncEventReceiver.None);
        }


        public void RaiseEvents(string aBeginEvent, string aEndEvent, Action aAction)
        {
            // Raised before the try, so if a Begin subscriber throws, neither the action nor the
            // End event runs.
            RaiseEvent(new ApplicationEventArgs(aBeginEvent, EApplicationEventType.Begin, aSender: this));
            try
            {
                aAction();
            }
            finally
            {
                // In finally, so End is raised even when the action throws; the action's exception
                // continues after End is delivered, unless an End subscriber throws and replaces
                // it.
                RaiseEvent(new ApplicationEventArgs(aEndEvent, EApplicationEventType.End, aSender: this));
            }
        }

        public TOut RaiseEvents<TOut>(string aBeginEvent, string aEndEvent, Func<TOut> aFunc)
        {
            RaiseEvent(new ApplicationEventArgs(aBeginEvent, EApplicationEventType.Begin, aSender: this));
            try
            {
                // Same pairing as RaiseEvents above, returning the function's result once End has
                // been raised.
                return aFunc();
            }
            finally
            {
                RaiseEvent(new ApplicationEventArgs(aEndEvent, EApplicationEventType.End, aSender: this));
            }
        }

        #endregion

        #region members

        /// <summary>
        /// Default comparer, so names are matched case-sensitively. Register, Unregister and Raise
        /// lock on this dictionary while looking up or adding holders.
        /// </summary>
        IDictionary<string, ApplicationEventHandlerClass> eventHandler = new Dictionary<string, ApplicationEventHandlerClass>();

        /// <summary>
        /// The holder registered for the name, or null; looked up under the dictionary's lock.
        /// </summary>
        private ApplicationEventHandlerClass FindHandlerClass(string aEventName)
        {
            lock (eventHandler)
            {
                eventHandler.TryGetValue(aEventName, out ApplicationEventHandlerClass lHandlerClass);
                return lHandlerClass;
            }
        }

        #endregion

        /// <summary>
        /// Holds the multicast delegate for one event name and delivers to its handlers one at a
        /// time.
        /// </summary>
        internal class ApplicationEventHandlerClass
        {
            /// <summary>
            /// Guards reads of eventHandler when a snapshot is taken for raising or for the
            /// duplicate check.
            /// </summary>
            object sync = new object();
            public event ApplicationEventHandler eventHandler;

            public void RaiseEvent(object sender, ApplicationEventArgs aApplicationEvent, ESyncEventReceiver aSyncEventReceiver, Guid? aClient)
            {
                bool lIsDebugEnabled = logApplicationEventManager.IsDebugEnabled;
                //kopiere den Handler weil er auch im async fall durch den lock kein schickes invocationlist liefert!
                ApplicationEventHandler lAppEventHandler;
                lock (sync)
                {
                    lAppEventHandler = eventHandler;
                }
                if (lAppEventHandler != null)
                {
                    var stopWatch = StopwatchEx.StartNew(nameof(ApplicationEventHandler));

                    // Handlers are called in registration order from the snapshot, so
                    // subscriptions changed during the loop take effect only on the next raise.
                    foreach (var item in lAppEventHandler.GetInvocationList())
                    {
                        // Delegates whose target is the sender are skipped; static handlers have a
                        // null target and are called unless sender is null.
                        if (sender != item.Target)
                        {
                            ApplicationEventHandler lInvocationListHandler = (ApplicationEventHandler)item;
                            try
                            {
                                if (lIsDebugEnabled)
                                {
                                    logApplicationEventManager.DebugFormat("ApplicationEvent: Target: {0}; Methode: {1}; Sender: {2}; EventName: {3}; EventValue: {4}", lInvocationListHandler.Target, lInvocationListHandler.Method, aApplicationEvent.Sender, aApplicationEvent.EventName, aApplicationEvent.EventValue);
                                }

                                lInvocationListHandler(sender, aApplicationEvent);

                                if (lIsDebugEnabled) logApplicationEventManager.Debug("subscriber returned");
                                if (lIsDebugEnabled)
                                    stopWatch.MeantimeFormat("ApplicationEvent: Target: {0}; Methode: {1}; Sender: {2}; EventName: {3}; EventValue: {4}", lInvocationListHandler.Target, lInvocationListHandler.Method, aApplicationEvent.Sender, aApplicationEvent.EventName, aApplicationEvent.EventValue);
                            }
                            catch (Exception x)
                            {
                                // Logged as fatal and rethrown, so the first failing handler stops
                                // the loop: later handlers are not called, and the stopwatch is
                                // neither stopped nor logged.
                                logApplicationEventManager.Fatal("ApplicationEventManager.RaiseEvent", x);
                                throw;
                            }
                        }
                    }
                    stopWatch.Stop();
                    if (lIsDebugEnabled) logApplicationEventManager.Debug(stopWatch);
                }
            }

            internal bool IsAlreadyRegistered(Delegate aDelegate)
            {
                ApplicationEventHandler lAppEventHandler;
                lock (sync)
                {
                    lAppEventHandler = eventHandler;
                }
                // Delegate equality compares target and method, so the same instance method on the
                // same object counts as a duplicate even as a new delegate instance.
                if (lAppEventHandler != null && lAppEventHandler.GetInvocationList().Any(a => a == aDelegate))
                {
                    logApplicationEventManager.Error("\r\n-------------------------------------\r\n" +
                       string.Format("ApplicationEventManager: Event already registered: {0}; {1}", aDelegate.Target, aDelegate.Method) +
                       "\r\n-------------------------------------");
                    return true;
                }
                return false;
            }
        }
    }
}
