using System;
using System.Linq;
using MIRAVEL.Common.Interface.String;

namespace MIRAVEL.Common
{
    /// <summary>
    /// GetStringValue String Extension.
    /// Because of limits of c#, in this case we need a class without generics and which handles any objects.
    /// Here we want to get a PropertyAttribute (StringValueAttribute).
    /// </summary>
    public static class StringEnumExtensions
    {
        /// <summary>
        /// Liefert den Wert der StringValueAttribute von einem Enum.
        /// </summary>
        /// <param name="e">Enum</param>
        /// <returns>String-Value des Enums</returns>
        public static string GetStringValue<T>(this T e) where T : IConvertible
        {
            if (e is Enum)
            {
                var type = e.GetType();
                // Each value is unboxed as int, so the enum is expected to have int as its
                // underlying type.
                foreach (int val in Enum.GetValues(type))
                {
                    if (val == e.ToInt32(System.Globalization.CultureInfo.InvariantCulture))
                    {
                        // When several names share a value, GetEnumName returns one of them, and
                        // only that member's attribute is read.
                        var memInfo = type.GetMember(type.GetEnumName(val));
                        var attributes = memInfo[0].GetCustomAttributes(typeof(StringValueAttribute), false);
                        if (attributes.FirstOrDefault() is StringValueAttribute attribute)
                            return attribute.Value;
                    }
                }
            }
            // Reached when e is not an enum or the matching member carries no
            // StringValueAttribute.
            return null;
        }
    }
}
