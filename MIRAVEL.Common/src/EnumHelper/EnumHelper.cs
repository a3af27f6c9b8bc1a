/*
 * Reflection helpers for enums. They look up display text, tooltips and images in a resource file
 * per enum type, enumerate values and step to the next, previous, minimum or maximum one, and read
 * attributes from enum members. They also return default values from the enum type's
 * DefaultValueAttribute and resolve data-access type names. Resource managers are created lazily
 * per enum type in a dictionary guarded by a lock, while default values and resolved types are
 * cached in concurrent dictionaries.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using MIRAVEL.Common.Extensions;
using log4net;

namespace MIRAVEL.Common.EnumHelper
{
    public static class EnumHelper
    {
        /// <summary>
        /// Also the suffix test in GetDataAccessType: a name ending with it is taken as already
        /// assembly-qualified.
        /// </summary>
        private const string DEFAULT_DATA_ACCESS_LOCATION_ASSEMBLY = "MIRAVEL.KIAS.Data.Interface";

        /// <summary>
        /// A short name such as "Foo" becomes "MIRAVEL.KIAS.Data.Interface.DataAccess.Foo,
        /// MIRAVEL.KIAS.Data.Interface".
        /// </summary>
        private const string DEFAULT_DATA_ACCESS_LOCATION =
            "MIRAVEL.KIAS.Data.Interface.DataAccess.{0}, " + DEFAULT_DATA_ACCESS_LOCATION_ASSEMBLY;

        /// <summary>
        /// Receives a warning whenever a resource lookup throws.
        /// </summary>
        private static readonly ILog m_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// A plain Dictionary, so every read and write goes through a lock on m_SyncResManagerList.
        /// </summary>
        private static readonly IDictionary<Type, ResourceManager> m_ResManagerList =
            new Dictionary<Type, ResourceManager>();

        private static readonly object m_SyncResManagerList = new object();

        /// <summary>
        /// Shared by both GetDefaultValue overloads and keyed by enum type; the non-generic one can
        /// store null here.
        /// </summary>
        private static readonly IDictionary<Type, object> DEFAULT_VALUE_CACHE =
            new ConcurrentDictionary<Type, object>();

        /// <summary>
        /// Keyed by the name as passed in; a name that Type.GetType cannot resolve is cached as
        /// null so that it is not looked up again.
        /// </summary>
        private static readonly IDictionary<string, Type> TYPE_CACHE = new ConcurrentDictionary<string, Type>();

        /// <summary>
        /// True for enum types and for Nullable of an enum; e.g. int? gives false.
        /// </summary>
        public static bool IsEnum(Type aType)
        {
            return aType.IsEnum ||
                   aType.IsGenericType && aType.GetGenericTypeDefinition() == typeof(Nullable<>) &&
                   aType.GetGenericArguments()[0].IsEnum;
        }

        /// <summary>
        /// Unwraps Nullable&lt;X&gt; to X for any X, not only enums; every other type is returned
        /// unchanged.
        /// </summary>
        public static Type GetEnum(Type aType)
        {
            if (aType.IsGenericType && aType.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                return aType.GetGenericArguments()[0];
            }
            return aType;
        }

        public static string GetText(this Enum aEnum)
        {
            return GetTextByEnumAndTag(aEnum);
        }

        public static string GetTooltip(Enum aEnum)
        {
            return GetTextByEnumAndTag(aEnum, "TOOLTIP");
        }

        /// <summary>
        /// The entry name is the value's name plus "_" and the tag, e.g. Red with TOOLTIP becomes
        /// "Red_TOOLTIP". A missing entry yields an empty string; only a null enum yields null.
        /// </summary>
        private static string GetTextByEnumAndTag(Enum aEnum, string aTag = null)
        {
            if (aEnum == null)
            {
                return null;
            }

            object o = GetObject(aEnum, aEnum?.ToString() + GetEnumTag(aTag));
            return (o ?? string.Empty).ToString();
        }

        private static string GetEnumTag(string aTag)
        {
            return string.IsNullOrEmpty(aTag) ? string.Empty : "_" + aTag;
        }

        public static System.Drawing.Image GetImage(Enum aEnum)
        {
            if (aEnum == null)
            {
                return null;
            }

            // Looks up "IMAGE_" plus the value's name; the result is null when the entry is
            // missing or is not an Image.
            return GetObject(aEnum, "IMAGE_" + aEnum?.ToString()) as System.Drawing.Image;
        }

        /// <summary>
        /// The resource base name is the enum's namespace plus ".res" plus its type name in the
        /// enum's own assembly, e.g. X.Y.EColor reads X.Y.resEColor. Any exception from the lookup,
        /// such as a missing resource file, is logged and turned into null. The lookup runs inside
        /// the lock, so concurrent calls are handled one at a time.
        /// </summary>
        private static object GetObject(Enum aEnum, string aEntryName)
        {
            if (aEnum != null)
            {
                Type enumType = aEnum.GetType();
                object result = null;

                lock (m_SyncResManagerList)
                {
                    if (!m_ResManagerList.ContainsKey(enumType))
                    {
                        m_ResManagerList.Add(enumType,
                            new ResourceManager(enumType.Namespace + ".res" + enumType.Name, enumType.Assembly));
                    }

                    ResourceManager resManager = m_ResManagerList[enumType];

                    try
                    {
                        result = resManager.GetObject(aEntryName);
                    }
                    catch (Exception e)
                    {
                        m_log.Warn(MethodBase.GetCurrentMethod().Name + ": " + e.Message);

                        // kein teschen falls text in den ressourcen nicht vorhanden ist
                        result = null;
                    }
                }

                return result;
            }
            return null;
        }

        /// <summary>
        /// Returns one EnumData per value, in Enum.GetValues order, each paired with the value's
        /// resource text.
        /// </summary>
        public static IList<EnumData> GetEnumDataList(Type enumType)
        {
            CheckEnum(enumType);
            IList<EnumData> dtList = new List<EnumData>();
            foreach (Enum item in Enum.GetValues(enumType))
            {
                dtList.Add(new EnumData {enumValue = item, enumText = GetText(item)});
            }
            return dtList;
        }

        public static EnumData GetEnumData(Enum aEnum)
        {
            return new EnumData {enumValue = aEnum, enumText = GetText(aEnum)};
        }

        /// <summary>
        /// GetEnumerable itself does no check; for non-enum types it relies on Enum.GetValues
        /// throwing ArgumentException.
        /// </summary>
        public static IEnumerator GetEnumerator<T>()
        {
            CheckEnum(typeof(T));
            return GetEnumerable<T>().GetEnumerator();
        }

        public static IEnumerable<T> GetEnumerable<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// Anzahl der Enum-Items
        /// </summary>
        public static int Count<T>()
        {
            return Enum.GetValues(typeof(T)).Length;
        }

        public static IEnumerable<T> GetEnumerableWithoutObsolet<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>().Where(a => !IsObsolete(a));
        }

        public static IEnumerable GetEnumerable(Type aEnumType)
        {
            return Enum.GetValues(aEnumType);
        }

        /// <summary>
        /// Except has set semantics, so duplicates among the remaining values are dropped as well.
        /// </summary>
        public static IEnumerator GetEnumeratorExcept<T>(T aExceptItem)
        {
            return GetEnumeratorExcept(new[] {aExceptItem}.AsEnumerable());
        }

        public static IEnumerator GetEnumeratorExcept<T>(IEnumerable<T> aExceptItems)
        {
            return GetEnumerable<T>().Except(aExceptItems).GetEnumerator();
        }

        private static void CheckEnum(Type enumType)
        {
            if (!IsEnum(enumType))
            {
                throw new ArgumentException("Type must be an Enum!");
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException for values outside the int range, such as large
        /// uint or long members.
        /// </summary>
        public static int GetMaxValue<T>()
        {
            return Convert.ToInt32(GetMaxEnum<T>());
        }

        /// <summary>
        /// Max compares values through Comparer&lt;T&gt;.Default and throws
        /// InvalidOperationException for an enum without members.
        /// </summary>
        public static T GetMaxEnum<T>()
        {
            return GetEnumerable<T>().Max();
        }

        public static int GetMinValue<T>()
        {
            return Convert.ToInt32(GetMinEnum<T>());
        }

        public static T GetMinEnum<T>()
        {
            return GetEnumerable<T>().Min();
        }

        /// <summary>
        /// Only named values work: GetEnumName returns null for an undefined value or a flag
        /// combination, and GetField(null) then throws.
        /// </summary>
        public static bool IsObsolete<T>(T aValue)
        {
            return Attribute.IsDefined(GetFieldInfo(aValue), typeof(ObsoleteAttribute));
        }

        /// <summary>
        /// Caching! Cachequelle ist das DefaultValueAttribute des Enums
        /// </summary>
        /// <typeparam name="T">Enum</typeparam>
        public static T GetDefaultValue<T>() where T : struct
        {
            // The attribute is read from the enum type, not from a member, and is cast to T.
            // Without it the zero value from new T() is used. E.g. [DefaultValue(EColor.Green)]
            // gives Green, and no attribute gives (EColor)0. Check and store are not locked, so
            // two threads may both compute and store the same value.
            Type type = typeof(T);
            if (DEFAULT_VALUE_CACHE.ContainsKey(type))
            {
                return (T) DEFAULT_VALUE_CACHE[type];
            }
            T defaultValue;
            DefaultValueAttribute[] da =
                type.GetCustomAttributes(typeof(DefaultValueAttribute), false) as DefaultValueAttribute[];
            if (da != null && da.Length > 0)
            {
                defaultValue = (T) da[0].Value;
            }
            else
            {
                defaultValue = new T();
            }
            DEFAULT_VALUE_CACHE[type] = defaultValue;
            return defaultValue;
        }

        /// <summary>
        /// Caching! Cachequelle ist das DefaultValueAttribute des Enums
        /// </summary>
        /// <param name="aEnumType">Type</param>
        public static Enum GetDefaultValue(Type aEnumType)
        {
            // Unlike the generic overload, a type without the attribute yields null, and that null
            // is cached too.
            if (DEFAULT_VALUE_CACHE.ContainsKey(aEnumType))
            {
                return (Enum) DEFAULT_VALUE_CACHE[aEnumType];
            }
            Enum defaultValue;
            DefaultValueAttribute[] da =
                aEnumType.GetCustomAttributes(typeof(DefaultValueAttribute), false) as DefaultValueAttribute[];
            if (da != null && da.Length > 0)
            {
                defaultValue = (Enum) da[0].Value;
            }
            else
            {
                defaultValue = null;
            }
            DEFAULT_VALUE_CACHE[aEnumType] = defaultValue;
            return defaultValue;
        }

        public static bool HasAttribute<TAttribute>(Enum aEnum) where TAttribute : Attribute
        {
            return aEnum.GetAttribute<TAttribute>() != null;
        }

        /// <summary>
        /// Fetches the next enum in a loop, e.g. for TrafficLightWPF = Colors.red will be transformed to Colors.yellow)
        /// </summary>
        /// <typeparam name="T">Enum type</typeparam>
        /// <param name="src">Current enum value</param>
        /// <returns>Next enum in the loop</returns>
        public static T GetNextEnum<T>(this T src) where T : struct
        {
            // Wraps around: with Red, Yellow and Green, Green gives index 3, which equals the
            // length, so Red is returned. A value not found gives index -1 + 1 = 0 and so the
            // first value.
            if (!typeof(T).IsEnum) throw new ArgumentException(String.Format("Argument {0} is not an Enum", typeof(T).FullName));

            T[] Arr = (T[])Enum.GetValues(src.GetType());
            int j = Array.IndexOf(Arr, src) + 1;
            return (Arr.Length == j) ? Arr[0] : Arr[j];
        }

        /// <summary>
        /// Enumeriert den nächsten/letzten Wert für ein beliebiges enum
        /// </summary>
        /// <typeparam name="T">enum</typeparam>
        /// <param name="aEnumValue">beliebiges enum</param>
        public static T GetNext<T>(T aEnumValue) where T : struct
        {
            // Does not wrap: the maximum is returned unchanged, e.g. Yellow gives Green and Green
            // gives Green. The appended default(T) leaves Skip(1).First() an element to return
            // when the value is the last entry of GetValues without being the maximum.
            return Equals(aEnumValue, GetMaxEnum<T>()) ? aEnumValue : Enum.GetValues(aEnumValue.GetType()).Cast<T>().Concat(new T[1]).SkipWhile(e => !aEnumValue.Equals(e)).Skip(1).First();
        }

        /// <summary>
        /// Enumeriert den voherigen/erstem Wert für ein beliebiges enum
        /// </summary>
        /// <typeparam name="T">enum</typeparam>
        /// <param name="aEnumValue">beliebiges enum</param>
        public static T GetPrevious<T>(T aEnumValue) where T : struct
        {
            // The mirror of GetNext over the reversed values: the minimum is returned unchanged,
            // e.g. Yellow gives Red and Red gives Red.
            return Equals(aEnumValue, GetMinEnum<T>()) ? aEnumValue : Enum.GetValues(aEnumValue.GetType()).Cast<T>().Concat(new T[1]).Reverse().SkipWhile(e => !aEnumValue.Equals(e)).Skip(1).First();
        }

        public static bool HasAttribute<TEnum, TAttribute>(TEnum aValue) where TAttribute : Attribute
        {
            return GetAttribute<TEnum, TAttribute>(aValue) != null;
        }

        public static TAttribute GetAttribute<TEnum, TAttribute>(TEnum aValue) where TAttribute : Attribute
        {
            // Reads the attribute from the member's field; the result is null when it is absent,
            // and Attribute.GetCustomAttribute throws AmbiguousMatchException when more than one
            // is applied.
            return Attribute.GetCustomAttribute(GetFieldInfo(aValue), typeof(TAttribute)) as TAttribute;
        }

        static FieldInfo GetFieldInfo<TEnum>(TEnum aValue)
        {
            Type type = aValue.GetType();
            string name = type.GetEnumName(aValue);
            return type.GetField(name);
        }

        /// <summary>
        /// Holt ein Dictionary mit den enumerationen, die aTAttribute haben; enumeration ist Key
        /// </summary>
        public static Dictionary<TEnum, TAttribute> GetEnumsWithAttribute<TEnum, TAttribute>()
            where TAttribute : Attribute
        {
            // Maps only the members that carry TAttribute to that attribute instance, in
            // Enum.GetValues order.
            Dictionary<TEnum, TAttribute> result = new Dictionary<TEnum, TAttribute>();

            foreach (TEnum checkValue in Enum.GetValues(typeof(TEnum)).Cast<TEnum>())
            {
                TAttribute attribute = GetAttribute<TEnum, TAttribute>(checkValue);
                if (attribute != null)
                {
                    result.Add(checkValue, attribute);
                }
            }
            return result;
        }

        public static Type GetDataAccessType(string aTypeName)
        {
            if (string.IsNullOrEmpty(aTypeName))
                return null;

            Type result;
            if (TYPE_CACHE.TryGetValue(aTypeName, out result))
                return result;

            // Names ending with the data-access assembly name are resolved as given; any other
            // name is expanded with DEFAULT_DATA_ACCESS_LOCATION. Type.GetType returns null when
            // nothing is found.
            Type type = Type.GetType(aTypeName.EndsWith(DEFAULT_DATA_ACCESS_LOCATION_ASSEMBLY)
                ? aTypeName
                : string.Format(DEFAULT_DATA_ACCESS_LOCATION, aTypeName));
            TYPE_CACHE.Add(aTypeName, type);
            return type;
        }
    }

    /// <summary>
    /// Lets the values of TEnum be used wherever a non-generic IEnumerable is expected; each
    /// GetEnumerator call checks TEnum and throws ArgumentException if it is not an enum.
    /// </summary>
    public class EnumEnumerable<TEnum> : IEnumerable
    {
        public IEnumerator GetEnumerator()
        {
            return EnumHelper.GetEnumerator<TEnum>();
        }
    }
}
