/*
 * Carries one application event's data: its name, event type, value, context, affected object IDs,
 * sender and sender kind, plus a Handled flag. Both constructors end in the string constructor,
 * and only Handled can be changed after construction.
 */
using System;
using System.Collections.Generic;

namespace MIRAVEL.Service.Interface.ApplicationEvents
{
    public class ApplicationEventArgs : System.EventArgs, IApplicationEventArgs
    {
        public ApplicationEventArgs(string aEventName, EApplicationEventType aEventType = EApplicationEventType.After, object aEventValue = null, object aObjectContext = null, IList<long> aObjectIDs = null, object aSender = null, EApplicationEventSenderType aSenderType = EApplicationEventSenderType.Master)
        {
            this.EventName = aEventName;
            this.EventType = aEventType;
            this.EventValue = aEventValue;
            this.ObjectIDs = aObjectIDs;
            this.ObjectContext = aObjectContext;
            this.Sender = aSender;
            this.SenderType = aSenderType;
        }

        /// <summary>
        /// The enum name is turned into text with ToString, so EIBAKApplicationEvent.X gives the
        /// name "X". A subscriber registered under the string "X" therefore gets the same name as
        /// one registered under the enum value.
        /// </summary>
        public ApplicationEventArgs(EIBAKApplicationEvent aEventName, EApplicationEventType aEventType = EApplicationEventType.After, object aEventValue = null, object aObjectContext = null, IList<long> aObjectIDs = null, object aSender = null, EApplicationEventSenderType aSenderType = EApplicationEventSenderType.Master)
            : this(aEventName.ToString(), aEventType, aEventValue, aObjectContext, aObjectIDs, aSender, aSenderType)
        {
        }

        public string EventName { get; private set; }
        public EApplicationEventType EventType { get; private set; }
        public object EventValue { get; private set; }
        public IList<long> ObjectIDs { get; private set; }
        public object ObjectContext { get; private set; }
        public object Sender { get; private set; }
        public EApplicationEventSenderType SenderType { get; private set; }
        /// <summary>
        /// Only property with a public setter, so code that receives the event can mark it handled.
        /// </summary>
        public bool Handled { get; set; }
    }

}
