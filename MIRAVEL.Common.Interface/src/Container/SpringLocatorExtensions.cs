using System;
using System.Linq;

namespace MIRAVEL.Common.Interface.Container
{
    /// <summary>
    /// Names under which <see cref="SpringServiceLocator"/> looks types up.
    /// </summary>
    public static class SpringLocatorExtensions
    {
        /// <summary>
        /// The class name as written in C#, e.g. "IList&lt;String&gt;" instead of "IList`1".
        /// </summary>
        public static string GetFriendlyName(this Type aType)
        {
            return FriendlyName(aType, aType.Name, GetFriendlyName);
        }

        /// <summary>
        /// The namespace-qualified class name as written in C#, e.g. "System.Collections.Generic.IList&lt;System.String&gt;".
        /// </summary>
        public static string GetFriendlyFullName(this Type aType)
        {
            return FriendlyName(aType, aType.IsGenericType ? aType.Namespace + "." + aType.Name : aType.FullName, GetFriendlyFullName);
        }

        private static string FriendlyName(Type aType, string aName, Func<Type, string> aArgumentName)
        {
            if (!aType.IsGenericType) return aName;
            return aName.Substring(0, aName.IndexOf('`')) + "<" + string.Join(",", aType.GetGenericArguments().Select(aArgumentName)) + ">";
        }
    }
}
