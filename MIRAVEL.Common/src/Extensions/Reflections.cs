namespace MIRAVEL.Common.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Class contains extensions for reflections.
    /// </summary>
    public static class Reflections
    {
        /// <summary>
        /// Get the value of a private variable from a class.
        /// </summary>
        /// <param name="obj">The object from which the variable should be read or after that the type of the class if a variable should be read from a static class.</param>
        /// <param name="name">The name of the variable.</param>
        /// <returns>The value of the variable.</returns>
        public static object InstanceVariableGet(this object obj, string name)
        {
            var flags = BindingFlags.NonPublic;
            Type type;

            // Passing a Type selects its non-public static fields. Any other object selects its
            // non-public instance fields.
            if (obj is Type)
            {
                type = ((Type)obj);
                flags |= BindingFlags.Static;
                obj = null;
            }
            else
            {
                type = obj.GetType();
                flags |= BindingFlags.Instance;
            }

            // GetField returns null when no such field exists for these flags, so the name must
            // match exactly.
            var info = type.GetField(name, flags);
            return info.GetValue(obj);
        }

        /// <summary>
        /// Set the value of a private variable from a class.
        /// </summary>
        /// <param name="obj">The object from which the variable should be set or after that the type of the class if a variable should be read from a static class.</param>
        /// <param name="name">The name of the variable.</param>
        /// <param name="value">The new value the variable should get.</param>
        /// <returns>The value which is set.</returns>
        public static object InstanceVariableSet(this object obj, string name, object value)
        {
            var flags = BindingFlags.NonPublic;
            Type type;

            if (obj is Type)
            {
                type = ((Type)obj);
                flags |= BindingFlags.Static;
                obj = null;
            }
            else
            {
                type = obj.GetType();
                flags |= BindingFlags.Instance;
            }

            var info = type.GetField(name, flags);
            // The value must be assignable to the field's type.
            info.SetValue(obj, value, flags, null, CultureInfo.CurrentCulture);
            return value;
        }

        /// <summary>
        /// Get all defined enums.
        /// </summary>
        /// <param name="clazz">The class type.</param>
        /// <returns>A list of all defined enums.</returns>
        public static IDictionary<String, IDictionary<String, Object>> DefinedEnums(this Type clazz)
        {
            // Only public properties of enum type are included. Each inner map links a member name
            // to its boxed enum value.
            return clazz.GetProperties()
             .Where(info => info.PropertyType.IsEnum)
             .ToDictionary(info => info.Name,
                                info => (IDictionary<String, Object>)Enum.GetNames(info.PropertyType).ToDictionary(name => name,
                                                                                        name => Enum.Parse(info.PropertyType, name)));
        }
    }
}
