/*
 * Builds interface fakes on RealProxy: every call made on Object arrives in Invoke as a message
 * and is routed by its method name, where the get_, set_, add_ and remove_ prefixes mark property
 * and event accessors. Property values sit in a store that With can seed, event subscriptions are
 * kept as combined delegates that Raise invokes, and all other calls go to OnCall. A missing
 * value-type result is replaced by its default value, so callers never unbox null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace MIRAVEL.Tests.HardwareInterface
{
    /// <summary>
    /// Test double for an interface: keeps set property values, collects event handlers so a test
    /// can raise them, and answers other calls through OnCall.
    /// </summary>
    public class Fake<T> : RealProxy where T : class
    {
        /// <summary>
        /// Keyed by property name without the get_ or set_ prefix; set_ calls and With write to the
        /// same entries.
        /// </summary>
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        /// <summary>
        /// Keyed by event name; after the last handler is removed the key stays with a null
        /// delegate, which HasHandlers treats as having no handlers.
        /// </summary>
        private readonly Dictionary<string, Delegate> m_Events = new Dictionary<string, Delegate>();

        /// <summary>
        /// The transparent proxy is created once, and every call made on it comes back through
        /// Invoke.
        /// </summary>
        public Fake() : base(typeof(T)) { Object = (T)GetTransparentProxy(); }

        public T Object { get; }
        public Func<string, object[], object> OnCall { get; set; }

        public Fake<T> With(string aProperty, object aValue) { m_Values[aProperty] = aValue; return this; }
        public bool HasHandlers(string aEvent) => m_Events.TryGetValue(aEvent, out var d) && d != null;
        /// <summary>
        /// DynamicInvoke checks the arguments against the delegate's parameters at run time;
        /// raising an event that has no handlers does nothing.
        /// </summary>
        public void Raise(string aEvent, params object[] aArgs) { if (HasHandlers(aEvent)) m_Events[aEvent].DynamicInvoke(aArgs); }

        public override IMessage Invoke(IMessage aMessage)
        {
            var call = (IMethodCallMessage)aMessage;
            string name = call.MethodName;
            object result = null;
            // The event name is the part after the first underscore; for a name without one,
            // IndexOf returns -1 and the whole name is used. The lookup runs on every call but
            // matters only for add_ and remove_.
            m_Events.TryGetValue(name.Substring(name.IndexOf('_') + 1), out var handlers);
            // A get_ with a stored value returns that value; any other call, including a get_ for
            // a property never set, goes to OnCall, or yields null when OnCall is unset.
            if (name.StartsWith("add_")) m_Events[name.Substring(4)] = Delegate.Combine(handlers, (Delegate)call.Args[0]);
            else if (name.StartsWith("remove_")) m_Events[name.Substring(7)] = Delegate.Remove(handlers, (Delegate)call.Args[0]);
            else if (name.StartsWith("set_")) m_Values[name.Substring(4)] = call.Args[0];
            else if (!(name.StartsWith("get_") && m_Values.TryGetValue(name.Substring(4), out result))) result = OnCall?.Invoke(name, call.Args);
            Type type = (call.MethodBase as MethodInfo)?.ReturnType;
            // A null result for a value-type return becomes its default, for example 0 for int or
            // false for bool; void and open generic types stay null.
            if (result == null && type != null && type.IsValueType && type != typeof(void) && !type.ContainsGenericParameters) result = Activator.CreateInstance(type);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
