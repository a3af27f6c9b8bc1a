using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using MIRAVEL.Common.ExceptionHandling;

namespace MIRAVEL.Common
{
    /// <summary>
    /// Helper class to get or set values of properties by their names.
    /// </summary>
    public class PropertyIndexer
    {
        /// <summary>
        /// Splitting on this dot turns a path such as "Address.Street" into segments. The first
        /// segment is resolved on the current object and the rest is resolved on its value.
        /// </summary>
        private const string NESTED_PROPERTY_SEPARATOR = ".";
        private const char NESTED_PROPERTY_SEPARATOR_CHAR = '.';

        /// <summary>
        /// Shared by all instances: maps each type to its properties as returned by
        /// Type.GetProperties(), keyed by name. When a name occurs twice, as with a property hidden
        /// by `new`, the first one GetProperties returns is kept.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>> TYPE_PROPERTY_INFO_MAPPING
            = new ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>>();

        private static readonly ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>> TYPE_PROPERTY_INFO_MAPPING2
            = new ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>>();

        private object m_Object;
        private readonly Type m_ObjectType;
        /// <summary>
        /// The shared per-type dictionary. It holds public properties only, so non-public members
        /// are reached through the field fallback or the static helpers.
        /// </summary>
        private readonly IDictionary<string, PropertyInfo> m_PropertyIndex;
        private IList<string> m_PropertyNameList;
        /// <summary>
        /// Indexers for nested objects, keyed by the first path segment. An entry is reused only
        /// while that segment still returns the same object reference.
        /// </summary>
        private IDictionary<string, PropertyIndexer> m_NestedObjects;

        /// <summary>
        /// PropertyNames - Liste aller Property-Namen unseres Objekts (Lazy-Wert, wird erst bei Bedarf gesetzt)
        /// </summary>
        public IList<string> PropertyNameList
        {
            get
            {
                // Built once from the index keys. ObjectToString later sorts this same list in
                // place.
                if (m_PropertyNameList == null)
                {
                    m_PropertyNameList = new List<string>();
                    foreach (var propertyName in m_PropertyIndex.Keys)
                        m_PropertyNameList.Add(propertyName);
                }
                return m_PropertyNameList;
            }
        }

        /// <summary>
        /// Vollständige Parameter-Objekt, das diese Klasse übernommen hat
        /// </summary>
        public object Object
        {
            get { return m_Object; }
            set { m_Object = value; }
        }

        /// <summary>
        /// Object muss unbedingt übergeben werden, sonst Fehler
        /// </summary>
        /// <param name="aObject"></param>
        public PropertyIndexer(object aObject)
        {
            m_Object = aObject ?? throw new ArgumentNullException();
            m_ObjectType = m_Object.GetType();
            // Every indexer over the same type gets the same dictionary instance.
            m_PropertyIndex = GetPropertyInfosIndex(m_ObjectType);
        }

        /// <summary>
        /// Returns the cached name-to-property map for a type and builds it on the first request
        /// for that type. Threads racing on the first request may each build a map, but GetOrAdd
        /// stores only one and returns that one to all of them.
        /// </summary>
        private static Dictionary<string, PropertyInfo> GetPropertyInfosIndex(Type aObjectType)
        {
            return TYPE_PROPERTY_INFO_MAPPING.GetOrAdd(aObjectType, aType =>
            {
                var propertyInfoMapping = new Dictionary<string, PropertyInfo>();

                foreach (var propertyInfo in aType.GetProperties())
                {
                    if (!propertyInfoMapping.ContainsKey(propertyInfo.Name))
                        propertyInfoMapping.Add(propertyInfo.Name, propertyInfo);
                }

                return propertyInfoMapping;
            });
        }

        /// <summary>
        /// Returns the type of a property from our object.
        /// </summary>
        /// <param name="aPropertyName"></param>
        /// <returns></returns>
        public Type GetPropertyType(string aPropertyName)
        {
            // Without a dot, only properties are looked up, not fields, and an unknown name yields
            // null.
            if (!aPropertyName.Contains(NESTED_PROPERTY_SEPARATOR))
                return GetPropertyInfo(m_ObjectType, aPropertyName)?.PropertyType;

            var nestedPropertyNames = aPropertyName.Split(NESTED_PROPERTY_SEPARATOR_CHAR);
            // Yields null when the first segment's value is null, because the cache then holds
            // null for that segment.
            return GetPropertyIndexerFormNestedObject(nestedPropertyNames)?.GetPropertyType(GetJoinedPropertyName(nestedPropertyNames));
        }

        /// <summary>
        /// The first segment must be a readable property or a field, otherwise GetValue throws.
        /// </summary>
        private PropertyIndexer GetPropertyIndexerFormNestedObject(string[] aNestedPropertyNames)
        {
            var aNestedObject = GetValue(aNestedPropertyNames[0]);
            // Refreshed before it is read, so a first segment that now returns a different object
            // gets a new indexer.
            InsertOrRefreshNestedObjectInCache(aNestedPropertyNames[0], aNestedObject);

            return NestedObjects[aNestedPropertyNames[0]];
        }

        /// <summary>
        /// Retrieves the PropertyInfo from our object identitifed by the string property name.
        /// </summary>
        /// <param name="aPropertyName"></param>
        /// <returns></returns>
        public PropertyInfo GetPropertyInfo(string aPropertyName)
        {
            if (!aPropertyName.Contains(NESTED_PROPERTY_SEPARATOR))
                return GetPropertyInfo(m_ObjectType, aPropertyName);

            var nestedPropertyNames = aPropertyName.Split(NESTED_PROPERTY_SEPARATOR_CHAR);
            return GetPropertyIndexerFormNestedObject(nestedPropertyNames)?.GetPropertyInfo(GetJoinedPropertyName(nestedPropertyNames));
        }

        /// <summary>
        /// Indexiert uns auf unsere zugehörige Property. Syntax: CLASSOBJEKT["PROPERTYSTRING"].
        /// Erzeugt Exceptions wenn unsere Property nicht existiert.
        /// </summary>
        public object this[string aPropertyName]
        {
            get => GetValue(aPropertyName);
            // Writes go through the static SetValue, not the nested cache, so a property without a
            // setter is skipped without an error.
            set => SetValue(m_Object, aPropertyName, value);
        }

        private IDictionary<string, PropertyIndexer> NestedObjects => m_NestedObjects ?? (m_NestedObjects = new Dictionary<string, PropertyIndexer>());

        /// <summary>
        /// Searches only public properties from the index and then falls back to fields, including
        /// non-public and inherited ones.
        /// </summary>
        private object GetValue(string aPropertyName)
        {
            if (!aPropertyName.Contains(NESTED_PROPERTY_SEPARATOR))
            {
                if (m_PropertyIndex.ContainsKey(aPropertyName))
                {
                    var prop = m_PropertyIndex[aPropertyName];
                    if (!prop.CanRead)
                    {
                        throw new PropertyIndexerException($"Error in PropertyIndexer: Cannot read property '{aPropertyName}'");
                    }

                    return prop.GetValue(m_Object, null);
                }
                
                var fieldInfo = GetFieldInfo(m_ObjectType, aPropertyName);
                if (fieldInfo == null)
                {
                    throw new PropertyIndexerException($"Error in PropertyIndexer: Cannot find property '{aPropertyName}'");
                }

                return fieldInfo.GetValue(m_Object);
            }

            return GetValueFromNestedObject(aPropertyName);
        }

        private object GetValueFromNestedObject(string aPropertyName)
        {
            var nestedPropertyNames = aPropertyName.Split(NESTED_PROPERTY_SEPARATOR_CHAR);

            var propertyFirstName = nestedPropertyNames[0];
            var nestedObject = GetValue(propertyFirstName);

            InsertOrRefreshNestedObjectInCache(propertyFirstName, nestedObject);
            // A null value for the first segment makes the whole path yield null.
            return NestedObjects[propertyFirstName]?.GetValue(GetJoinedPropertyName(nestedPropertyNames));
        }

        private void InsertOrRefreshNestedObjectInCache(string aNestedProperty, object aNestedObject)
        {
            // `!=` on object compares references. A value-type segment is boxed anew on every
            // read, so it gets a new indexer each time.
            if (!NestedObjects.ContainsKey(aNestedProperty) || NestedObjects[aNestedProperty]?.Object != aNestedObject)
            {
                NestedObjects[aNestedProperty] = aNestedObject != null ? new PropertyIndexer(aNestedObject) : null;
            }
        }

        private static string GetJoinedPropertyName(string[] aNestedPropertyNames)
        {
            // Drops the first segment and rejoins the rest: ["A", "B", "C"] gives "B.C".
            return string.Join(NESTED_PROPERTY_SEPARATOR, aNestedPropertyNames, 1, aNestedPropertyNames.Length - 1);
        }

        /// <summary>
        /// Übergebene Klasse (mit übergebenen Propertynamen) indexieren. Und den Typ des Properties zurückgeben.
        /// </summary>
        /// <param name="aType"></param>
        /// <param name="aPropertyName"></param>
        /// <param name="aIncludeBaseTypes"></param>
        /// <returns>Typ des Propertynamens, sonst Exception</returns>
        public static Type GetPropertyTypeByClass(Type aType, string aPropertyName, bool aIncludeBaseTypes = false)
        {
            // Properties are tried first, including non-public and static ones. Interfaces are
            // searched only when aIncludeBaseTypes is set. Fields come after that.
            var propInfo = GetPropertyInfo(aType, aPropertyName, aIncludeBaseTypes);
            if (propInfo == null)
            {
                var fieldInfo = GetFieldInfo(aType, aPropertyName);
                if (fieldInfo == null)
                {
                    throw new PropertyIndexerException($"Error in PropertyIndexer: Cannot find property '{aPropertyName}'");
                }

                return fieldInfo.FieldType;
            }

            if (!propInfo.CanRead)
            {
                throw new PropertyIndexerException($"Error in PropertyIndexer: Cannot read property '{aPropertyName}'");
            }

            return propInfo.PropertyType;
        }

        /// <summary>
        /// Returns a value of any property. This property could be in a nested object (deep down :-)).
        /// </summary>
        /// <param name="aObject"></param>
        /// <param name="aPropertyName"></param>
        /// <returns></returns>
        public static object GetValue(object aObject, string aPropertyName)
        {
            if (!aPropertyName.Contains(NESTED_PROPERTY_SEPARATOR))
            {
                // Unlike the instance GetValue, this also finds non-public properties, because
                // GetPropertyInfo searches with NonPublic.
                var propInfo = GetPropertyInfo(aObject, aPropertyName);
                if (propInfo == null)
                {
                    var fieldInfo = GetFieldInfo(aObject, aPropertyName);
                    if (fieldInfo == null)
                    {
                        throw new PropertyIndexerException($"Error in PropertyIndexer: Cannot find property '{aPropertyName}'");
                    }

                    return fieldInfo.GetValue(aObject);
                }

                if (!propInfo.CanRead)
                {
                    throw new PropertyIndexerException($"Error in PropertyIndexer: Cannot read property '{aPropertyName}'");
                }

                return propInfo.GetValue(aObject, null);
            }

            return GetValueFromNestedObject(aObject, aPropertyName);
        }

        private static object GetValueFromNestedObject(object aObject, string aPropertyName)
        {
            var nestedPropertyNames = aPropertyName.Split(NESTED_PROPERTY_SEPARATOR_CHAR);
            var firstNestedObject = GetValue(aObject, nestedPropertyNames[0]);

            // A null anywhere along the path yields null instead of an exception.
            return firstNestedObject == null ? null : GetValue(firstNestedObject, GetJoinedPropertyName(nestedPropertyNames));
        }

        /// <summary>
        /// Sets a value of any property. This property could be in a nested object (deep down :-)).
        /// </summary>
        /// <param name="aObject"></param>
        /// <param name="aPropertyName"></param>
        /// <param name="aValue"></param>
        public static void SetValue(object aObject, string aPropertyName, object aValue)
        {
            if (!aPropertyName.Contains(NESTED_PROPERTY_SEPARATOR))
            {
                var propInfo = GetPropertyInfo(aObject, aPropertyName);
                if (propInfo == null)
                {
                    var fieldInfo = GetFieldInfo(aObject, aPropertyName);
                    if (fieldInfo == null)
                    {
                        throw new PropertyIndexerException($"Error in PropertyIndexer: Cannot find property '{aPropertyName}'");
                    }

                    fieldInfo.SetValue(aObject, aValue);
                }
                else if (propInfo.CanWrite)
                {
                    propInfo.SetValue(aObject, aValue, null);
                } 
            }
            else
            {
                SetValueFromNestedObject(aObject, aPropertyName, aValue);
            }
        }

        private static void SetValueFromNestedObject(object aObject, string aPropertyName, object aValue)
        {
            var nestedPropertyNames = aPropertyName.Split(NESTED_PROPERTY_SEPARATOR_CHAR);
            var firstNestedObject = GetValue(aObject, nestedPropertyNames[0]);

            // When an intermediate value is null, nothing is set.
            if (firstNestedObject != null)
                SetValue(firstNestedObject, GetJoinedPropertyName(nestedPropertyNames), aValue);
        }

        /// <summary>
        /// Setzt das statische Feld mit übergebener propertyname auf den übergebenen Wert
        /// </summary>
        /// <param name="aStaticType">Typ mit dem statischen Feld</param>
        /// <param name="aPropertyName">Feldname</param>
        /// <param name="aValue">Neuer Wert des statischen Feldes aPropertyName</param>
        public static void SetStaticValue(Type aStaticType, string aPropertyName, object aValue)
        {
            // Only non-public static fields are matched. An unknown name does nothing.
            aStaticType.GetField(aPropertyName, BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, aValue);
        }

        /// <summary>
        /// Returns the value in this static class for the static field with name aPropertyName
        /// </summary>
        /// <param name="aStaticType">Typ mit dem statischen Feld</param>
        /// <param name="aPropertyName">Fieldname (static)</param>
        /// <returns>Value of the static field</returns>
        public static object GetStaticValue(Type aStaticType, string aPropertyName)
        {
            // Returns null both for an unknown name and for a field whose value is null.
            return aStaticType.GetField(aPropertyName, BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
        }

        /// <summary>
        /// In der übergebenen statischen Klasse alle verfügbaren Felder zurückgeben.
        /// </summary>
        /// <param name="aType"></param>
        /// <returns></returns>
        public static IEnumerable<string> GetStaticFields(Type aType)
        {
            // Public static fields only, const fields included. Static fields declared on base
            // types are not returned.
            return aType.GetFields(BindingFlags.Static | BindingFlags.Public).Select(a => a.Name);
        }

        /// <summary>
        /// In der übergebenen statischen Klasse alle verfügbaren Felder mit ihren Werten zurückgeben.
        /// </summary>
        /// <param name="aType"></param>
        /// <returns></returns>
        public static IEnumerable<(string name, object value)> GetStaticFieldsWithValues(Type aType)
        {
            return aType.GetFields(BindingFlags.Static | BindingFlags.Public).Select(a => (a.Name, a.GetValue(null)));
        }

        /// <summary>
        /// Alle Werte in einer statischen Klasse zurückgeben
        /// </summary>
        /// <param name="aType"></param>
        /// <returns></returns>
        public static IEnumerable<object> GetStaticValues(Type aType)
        {
            return aType.GetFields(BindingFlags.Static | BindingFlags.Public).Select(a => a.GetValue(null));
        }

        private static PropertyInfo GetPropertyInfo(object aObject, string aPropertyName)
        {
            return GetPropertyInfo(aObject.GetType(), aPropertyName);
        }

        private static PropertyInfo GetPropertyInfo(Type aType, string aPropertyName, bool aIncludeBaseTypes = false)
        {
            GetPropertyInfosIndex(aType);

            PropertyInfo property;

            try
            {
                property = aType.GetProperty(aPropertyName, BindingFlags.Instance | BindingFlags.Static | 
                    BindingFlags.Public | BindingFlags.NonPublic);
            }
            catch (AmbiguousMatchException)
            {
                property = aType.GetProperty(aPropertyName, BindingFlags.DeclaredOnly | BindingFlags.Instance |
                    BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            }

            // On an interface type, GetProperty does not see members of inherited interfaces, so
            // each interface returned by GetInterfaces is searched in turn.
            if (aIncludeBaseTypes && (property == null))
            {
                foreach (var interfaceType in aType.GetInterfaces())
                {
                    property = GetPropertyInfo(interfaceType, aPropertyName, true);
                    if (property != null)
                        break;
                }
            }
            return property;
        }

        private static FieldInfo GetFieldInfo(object aObject, string fieldName)
        {
            return GetFieldInfo(aObject.GetType(), fieldName);
        }

        private static FieldInfo GetFieldInfo(Type aType, string fieldName)
        {
            FieldInfo field = null;

            try
            {
                field = aType.GetField(fieldName, BindingFlags.Instance | BindingFlags.Static |
                   BindingFlags.Public | BindingFlags.NonPublic);
                // GetField does not return private fields of base classes even with NonPublic, so
                // the base chain is walked recursively.
                if (field == null && aType.BaseType != null)
                {
                    field = GetFieldInfo(aType.BaseType, fieldName);
                }
            }
            catch (AmbiguousMatchException)
            {
                field = aType.GetField(fieldName, BindingFlags.DeclaredOnly | BindingFlags.Instance |
                   BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            }

            return field;
        }

        /// <summary>
        /// Gibt alle Properties als String aus
        /// </summary>
        /// <returns></returns>
        public StringBuilder ObjectToString()
        {
            var str = new StringBuilder();
            ((List<string>)PropertyNameList).Sort();
            foreach (var propertyName in PropertyNameList)
            {
                if (m_PropertyIndex[propertyName].GetIndexParameters().Length > 0)
                    continue;
                str.Append(propertyName);
                str.Append(": ");
                str.Append(this[propertyName] ?? "<null>");
                str.Append("; ");
            }
            return str;
        }

        /// <summary>
        /// Gibt für jedes Property des Objectes den Wert aus.
        /// </summary>
        /// <returns>Property-Namen mit ihren Werten, leer wenn kein Objekt übergeben wurde.</returns>
        public static StringBuilder ObjectToString(object aObject)
        {
            // A null object gives an empty builder rather than an exception.
            return aObject == null ? new StringBuilder() : new PropertyIndexer(aObject).ObjectToString();
        }
    }
}
