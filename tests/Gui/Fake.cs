using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace MIRAVEL.Tests.Gui
{
    /// <summary>
    /// A double for any interface: a property keeps what is set on it, any other member returns the value given
    /// for its name ("Name", or "Name&lt;T&gt;" for a generic method), else its default. It casts to any interface.
    /// </summary>
    public class Fake : RealProxy, IRemotingTypeInfo
    {
        private readonly IDictionary<string, object> m_Values;

        private Fake(Type aType, IDictionary<string, object> aValues) : base(aType) => m_Values = aValues;

        public static T Of<T>(IDictionary<string, object> aValues = null) =>
            (T)new Fake(typeof(T), aValues ?? new Dictionary<string, object>()).GetTransparentProxy();

        /// <summary>What was set on the double, by property name.</summary>
        public static IDictionary<string, object> Values(object aDouble) => ((Fake)RemotingServices.GetRealProxy(aDouble)).m_Values;

        public override IMessage Invoke(IMessage aMessage)
        {
            var call = (IMethodCallMessage)aMessage;
            var method = (MethodInfo)call.MethodBase;
            var name = method.Name;
            if (name.StartsWith("set_"))
            {
                m_Values[name.Substring(4)] = call.InArgs[0];
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
            if (method.IsGenericMethod)
                name += "<" + method.GetGenericArguments()[0].Name + ">";
            m_Values.TryGetValue(name.StartsWith("get_") ? name.Substring(4) : name, out var value);
            if (value == null && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
                value = Activator.CreateInstance(method.ReturnType);
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type aFromType, object aObject) => true;
    }
}
