namespace MIRAVEL.Common.Extensions
{
    using MIRAVEL.Common.Interface.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Extensions for objects.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Inspect Source object.
        /// </summary>
        /// <param name="aSource">Source object.</param>
        /// <returns></returns>
        public static string Inspect(this object aSource)
        {
            if (aSource == null)
                return null;

            return aSource.ToString();
        }

        /// <summary>
        /// Convert object to dictionary.
        /// </summary>
        /// <param name="aObject">Object that belongs to the interface.</param>
        /// <param name="aInterfaceType">Interface.</param>
        /// <returns></returns>
        public static Dictionary<string, object> ToDictionary(this object aObject, Type aInterfaceType)
        {
            var lObject = aObject;
            if (lObject == null)
                return null;

            // Keeps only properties whose names also appear on the interface, then adds every
            // public field. A field and a property with the same name make ToDictionary throw a
            // duplicate key error.
            return lObject.GetType().GetProperties()
                .Join(aInterfaceType.GetProperties(), a => a.Name, b => b.Name, (a, b) => a)
                .Select(pi => new { Name = pi.Name, Value = pi.GetValue(aObject, null) })
                .Union(aObject.GetType().GetFields().Select(fi => new { Name = fi.Name, Value = fi.GetValue(aObject) }))
                .ToDictionary(ks => ks.Name, vs => vs.Value);
        }

        /// <summary>
        /// Convert object to dictionary.
        /// </summary>
        /// <param name="aObject">Source object.</param>
        /// <returns></returns>
        public static Dictionary<string, object> ToDictionary(this object aObject)
        {
            var lObject = aObject;
            if (lObject == null)
                return null;

            // Indexed properties need arguments, so GetValue throws on types that have them.
            return lObject.GetType().GetProperties()
                .Select(pi => new { Name = pi.Name, Value = pi.GetValue(aObject, null) })
                .Union(aObject.GetType().GetFields().Select(fi => new { Name = fi.Name, Value = fi.GetValue(aObject) }))
                .ToDictionary(ks => ks.Name, vs => vs.Value);
        }

        /// <summary>
        /// Get the properties and values of an object.
        /// </summary>
        /// <param name="aObject">Source object.</param>
        /// <param name="aInterfaceType">Interface.</param>
        /// <returns></returns>
        public static string GetObjectProperties(this object aObject, Type aInterfaceType)
        {
            if (aObject == null)
                return null;

            var lProperties = aObject.ToDictionary(aInterfaceType);
            return string.Join(Environment.NewLine, lProperties.Select(a => a.Key + " = " + (a.Value?.ToString() ?? "null")));
        }

        /// <summary>
        /// Get the properties and values of an object.
        /// </summary>
        /// <param name="aObject">Source object.</param>
        /// <returns></returns>
        public static string GetObjectProperties(this object aObject)
        {
            if (aObject == null)
                return null;

            // Passes the object's own type, so every public property is included.
            var lProperties = aObject.ToDictionary(aObject.GetType());
            return string.Join(Environment.NewLine, lProperties.Select(a => a.Key + " = " + (a.Value?.ToString() ?? "null")));
        }

        /// <summary>
        /// Call private methodes of a instance.
        /// </summary>
        /// <typeparam name="TReturn">The type of the return.</typeparam>
        /// <param name="aInstance">A instance.</param>
        /// <param name="aMethodName">Name of a methode.</param>
        /// <param name="aParameters">The parameters for the called function.</param>
        /// <returns><see cref="Result" /> with or without error.</returns>
        public static Result<TReturn> CallPrivateMethod<TReturn>(this object aInstance, string aMethodName, params object[] aParameters)
        {
            var type = aInstance.GetType();
            // Only non-public instance methods are searched, so public or static ones are not
            // found. Overloads with the same name make GetMethod throw an ambiguous match error.
            var lFlags = BindingFlags.Instance | BindingFlags.NonPublic;

            var lMethod = type.GetMethod(aMethodName, lFlags);
            // A missing method is reported as an error Result rather than as an exception.
            if (lMethod == null)
                return Result.Error<TReturn>(default(TReturn), $"Methode '{aMethodName}' nicht vorhanden!");

            return Result.Invoke(() => (TReturn)lMethod.Invoke(aInstance, aParameters));
        }

        /// <summary>
        /// Get value of a property with reflection.
        /// </summary>
        /// <typeparam name="TReturn">The type of the return.</typeparam>
        /// <param name="aInstance">The instance.</param>
        /// <param name="aPropertyName">Name of a property.</param>
        /// <returns>Value of a property.</returns>
        public static TReturn GetPropertyValue<TReturn>(this object aInstance, string aPropertyName)
        {
            return (TReturn)PropertyIndexer.GetValue(aInstance, aPropertyName);
        }
    }
}
