/*
 * Builds test doubles on RealProxy. Double<T> turns an interface into an object whose every call
 * goes to one handler. ConfigDouble uses it to back a configuration manager, its AppData and its
 * roaming config with a single dictionary. Tests write through one side and read through the
 * other, so stored values come back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Tests.Service
{
    /// <summary>An implementation of T whose every call goes to a handler: (member name, arguments) gives the result.</summary>
    public class Double<T> : RealProxy
    {
        private readonly Func<string, object[], object> m_Handler;

        private Double(Func<string, object[], object> aHandler) : base(typeof(T)) => m_Handler = aHandler;

        /// <summary>
        /// Property reads reach the handler under accessor names such as get_AppData. The handler's
        /// result must fit the member's return type, or the cast at the call site fails.
        /// </summary>
        public static T Create(Func<string, object[], object> aHandler) => (T)new Double<T>(aHandler).GetTransparentProxy();

        public override IMessage Invoke(IMessage aMessage)
        {
            var call = (IMethodCallMessage)aMessage;
            // The handler's result becomes the return value, with no out arguments passed back.
            return new ReturnMessage(m_Handler(call.MethodName, call.Args), null, 0, call.LogicalCallContext, call);
        }
    }

    /// <summary>A configuration whose values and roaming values are kept in one dictionary.</summary>
    public static class ConfigDouble
    {
        public static IConfigurationManager Create(IDictionary<string, object> aValues)
        {
            var roaming = Double<IAppDataRoamingConfig>.Create((name, args) =>
            {
                // SetValue stores its second argument under the first.
                if (name == "SetValue")
                    aValues[(string)args[0]] = args[1];
                // GetValue returns null for a key never set; every other roaming call returns null
                // too.
                return name == "GetValue" && aValues.TryGetValue((string)args[0], out var value) ? value : null;
            });
            var appData = Double<IAppDataConfig>.Create((name, args) => roaming);
            return Double<IConfigurationManager>.Create((name, args) =>
                name == "get_AppData" ? appData : aValues[((IConfigurationParamProperties)args[0]).ConfigurationKey]);
        }
    }
}
