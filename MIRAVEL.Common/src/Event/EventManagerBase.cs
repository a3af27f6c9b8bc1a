/*
 * Routes typed events to subscriber delegates: each event type key maps to an EventHandlerClass
 * holding a multicast delegate of EventHandlerBase<TEventArgs>. RegisterSubscriber and
 * UnregisterSubscriber add or remove one handler for each given key, creating the entry on first
 * use. RaiseEvent looks up the key and hands the call to that entry, which calls its subscribers
 * one after another on the caller's thread, skipping any whose target is the sender, and times the
 * run for debug logging. Unregistering leaves the entry in the dictionary even when its delegate
 * becomes null.
 */
using System;
using System.Collections.Generic;

namespace MIRAVEL.Common.Event
{
    /// <summary>
    /// spezialisierter Eventmanager zur Verbindung mit einer speziellen Datenerzeugung/-weiterverarbeitung
    /// </summary>
    public class EventManagerBase<TEventType, TEventArgs>
    {
        /// <summary>
        /// Static per closed generic type, and shared with the nested EventHandlerClass, which
        /// checks its debug level and logs through it.
        /// </summary>
        private static readonly log4net.ILog logEventManager = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public String EventManagerName { get; private set; }
        /// <summary>
        /// Keyed by event type; a key gets its entry on first registration, and unregistering does
        /// not remove it.
        /// </summary>
        protected IDictionary<TEventType, EventHandlerClass> m_eventHandler = new Dictionary<TEventType, EventHandlerClass>();

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="eventManagerName">Name des EventManagers für Debug-Zwecke</param>
        public EventManagerBase(String eventManagerName)
        {
            EventManagerName = eventManagerName;
        }


        /// <summary>
        /// subscribe; hängt eventHandler an EvenManager für zulässige Events
        /// </summary>
        /// <param name="eventHandler">zu registrierender EventHandler</param>
        /// <param name="eventType">Event(s) für die EvenManager zuständig sein soll</param>
        public void RegisterSubscriber(EventHandlerBase<TEventArgs> eventHandler, params TEventType[] eventType)
        {
            // The event list is formatted only when debug logging is on, to skip the string
            // building otherwise; null event types are left out just as in the loop below.
            if (logEventManager.IsDebugEnabled)
            {
                String debugEvents = "";
                foreach (TEventType e in eventType)
                    if(e!=null)
                        debugEvents += e + ", ";
                logEventManager.DebugFormat("RegisterSubscriber: EventType: {0}; Target: {1}; Methode: {2}; Events: {3}", EventManagerName, eventHandler.Target, eventHandler.Method, debugEvents);
            }
            foreach (TEventType e in eventType)
            {
                if (e != null)
                {
                    EventHandlerClass eventHandlerClass;
                    // For a known type the duplicate check only logs an error; the handler is
                    // added regardless, so a handler registered twice for one type runs twice per
                    // raise.
                    if (!m_eventHandler.TryGetValue(e, out eventHandlerClass))
                    {
                        eventHandlerClass = new EventHandlerClass();
                        m_eventHandler.Add(e, eventHandlerClass);
                    }
                    else
                    {
                        eventHandlerClass.IsAlreadyRegistered(eventHandler, EventManagerName);
                    }
                    eventHandlerClass.eventHandler += eventHandler;
                }
            }
        }

        /// <summary>
        /// unsubscribe; löscht die Referenz zum Event im EventMager
        /// </summary>
        /// <param name="eventHandler">zu löschender EventHandler</param>
        /// <param name="eventType">Event(s) für die EvenManager zuständig ist</param>
        public void UnregisterSubscriber(EventHandlerBase<TEventArgs> eventHandler, params TEventType[] eventType)
        {
            if (logEventManager.IsDebugEnabled)
            {
                String debugEvents = "";
                foreach (TEventType e in eventType)
                    if (e != null)
                        debugEvents += e + ", ";
                logEventManager.DebugFormat("UnregisterSubscriber: EventType: {0}; Target: {1}; Methode: {2}; Events: {3}", EventManagerName, eventHandler.Target, eventHandler.Method, debugEvents);
            }
            foreach (TEventType e in eventType)
            {
                EventHandlerClass eventHandlerClass;
                // Null types and types with no entry are ignored. Removing with -= takes out one
                // occurrence of an equal delegate, so a handler added twice needs two
                // unregistrations.
                if (e != null && m_eventHandler.TryGetValue(e, out eventHandlerClass))
                {
                    eventHandlerClass.eventHandler -= eventHandler;
                }
            }
        }

        /// <summary>
        /// Event an den Eventmanager senden; der EventManagern ruft den EventHandler (subscriber) mit dem Event(-Argumenten) auf.
        /// </summary>
        /// <param name="eventType">Event-Typ/(name)</param>
        /// <param name="eventArgs">Event-Argumente</param>
        public void RaiseEvent(TEventType eventType, TEventArgs eventArgs, Action aCallback = null)
        {
            // Passes the manager itself as sender, so the sender check skips only subscribers
            // whose target is this manager.
            RaiseEvent(this, eventType, eventArgs, aCallback);
        }

        public void RaiseEvent(object sender, TEventType eventType, TEventArgs eventArgs, Action aCallback = null)
        {
            EventHandlerClass eventHandlerClass;
            // An event type nobody registered for is dropped without error; a null eventType,
            // however, makes Dictionary throw ArgumentNullException, unlike the register methods
            // which skip nulls.
            if (m_eventHandler.TryGetValue(eventType, out eventHandlerClass))
            {
                eventHandlerClass.RaiseEvent(sender, eventArgs, EventManagerName, aCallback);
            }
        }

        /// <summary>
        /// the eventHandler-class of an specific eventType
        /// </summary>
        protected class EventHandlerClass
        {

            private System.Object sync = new System.Object();

            public EventHandlerClass()
            {
            }

            /// <summary>
            /// Null while no subscriber is attached; += and -= from the manager build and shrink
            /// the invocation list.
            /// </summary>
            public event EventHandlerBase<TEventArgs> eventHandler;

            /// <summary>
            /// Event auslösen
            /// </summary>
            /// <param name="sender">Absender des Events</param>
            /// <param name="eventArgs">Event-Argumente</param>
            /// <param name="eventManagerName">Name des EventManagers für Debug-Zwecke</param>
            public void RaiseEvent(object sender, TEventArgs eventArgs, String eventManagerName, Action aCallback = null)
            {
                bool debugEnabled = logEventManager.IsDebugEnabled;

                // Delegates are immutable, so this local copy keeps the invocation list fixed for
                // the whole loop even if subscribers are added or removed meanwhile.
                EventHandlerBase<TEventArgs> eh;
                lock (sync)
                    eh = eventHandler;
                if (eh != null)
                {
                    Common.Interface.Tools.IStopwatchEx sw = Common.Tools.StopwatchEx.StartNew("DataEventManager: " + eventManagerName);
                    foreach (Delegate d in eh.GetInvocationList())
                    {
                        // A subscriber whose target object is the sender is not called, so an
                        // object raising an event does not receive it back; with a null sender,
                        // static handlers (null target) are skipped too.
                        if (sender != d.Target)
                        {
                            EventHandlerBase<TEventArgs> subscriber = (EventHandlerBase<TEventArgs>)d;
                            try
                            {
                                if (debugEnabled)
                                {
                                    logEventManager.DebugFormat("{0}: Target: {1}; Methode: {2}", eventManagerName, subscriber.Target, subscriber.Method);
                                }

                                subscriber(sender, eventArgs);

                                if (debugEnabled)
                                {
                                    logEventManager.Debug("subscriber returned");
                                }

                                // The callback runs after every subscriber that was called, not
                                // once per raise; with three called subscribers it runs three
                                // times.
                                if (aCallback != null)
                                    aCallback();

                                // Intermediate times are recorded per subscriber only in debug
                                // mode; the stopwatch is started and stopped on every run that
                                // completes.
                                if (debugEnabled)
                                    sw.MeantimeFormat("{0}: Target: {1}; Methode: {2}", eventManagerName, subscriber.Target, subscriber.Method);
                            }
                            catch (Exception ex)
                            {
                                // Logged as fatal and rethrown, so the remaining subscribers are
                                // not called and the stopwatch is not stopped.
                                logEventManager.Fatal("DataEventManager.RaiseEvent (" + eventManagerName + ")", ex);
                                throw;
                            }
                        }
                    }
                    sw.Stop();
                    if (debugEnabled)
                        logEventManager.Debug(sw);
                }
            }

            /// <summary>
            /// count how many eventHandlers are subscribed
            /// </summary>
            /// <returns>count of subscribers</returns>
            public int CountSubcriber()
            {
                // Reads the field without the lock; 0 when no handler is attached, otherwise the
                // number of entries, counting duplicates.
                return eventHandler == null ? 0 : eventHandler.GetInvocationList().Length;
            }


            /// <summary>
            /// Compares with Delegate equality, so a match needs the same target and method;
            /// returns true and logs an error on the first match, false when none match or nothing
            /// is subscribed.
            /// </summary>
            internal bool IsAlreadyRegistered(Delegate aDelegate, string eventManagerName)
            {
                bool result = false;
                EventHandlerBase<TEventArgs> eh;
                lock (sync)
                    eh = eventHandler;
                if (eh != null)
                {
                    foreach (Delegate d in eh.GetInvocationList())
                    {
                        if (d == aDelegate)
                        {
                            result = true;
                            logEventManager.ErrorFormat(
                                @"-------------------------------------
                                                    EventManagerBase ({0}): Event already registered: {1}; {2}
                                                    --------------------------------------",
                                                    eventManagerName,
                                                    aDelegate.Target,
                                                    aDelegate.Method);
                            break;
                        }
                    }
                }
                return result;
            }
        }
    }
}
