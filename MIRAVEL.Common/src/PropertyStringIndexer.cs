/*
 * Reads and writes an object's public properties by name as text. The getter turns strings, common
 * numeric types, DateTime, bool, Guid and their nullable forms into text with ToString, and enums
 * into the text of their underlying integer. The setter parses text back, through the enum's
 * underlying type or the property type's TypeConverter. Properties are looked up afresh on every
 * access, so Object can be swapped without any cache needing a refresh.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace MIRAVEL.Common
{

    /// <summary>
    /// Liest und setzt Property-Werte eines Objekts als Strings.
    /// </summary>
    public class PropertyStringIndexer
    {
        private object m_Object;

        /// <summary>
        /// Vollständige Parameter-Objekt, das diese Klasse übernommen hat
        /// </summary>
        public object Object
        {
            get { return m_Object; }
            set
            {
                // Only the simple type Name is compared, so an object of a same-named type from
                // another namespace is accepted too.
                if (value.GetType().Name != this.m_Object.GetType().Name)
                    throw new ArgumentException();
                m_Object = value;
            }
        }

        public PropertyStringIndexer(object AObject)
        {
            if (AObject == null) throw new ArgumentNullException();
            m_Object = AObject;
        }

        /// <summary>
        /// Outcomes of CheckValue: the property was already cleared, the property matches the
        /// tested type and the text still needs converting, or the property is of another type.
        /// </summary>
        private enum CheckValueResult
        {
            SetPropertyToNull,
            PropertyTypeOf,
            NotFound
        }

        /// <summary>
        /// For a property of exactly T, empty text throws an ArgumentNullException that names the
        /// property. For T?, empty text sets the property to null right here, before returning. For
        /// example, an int? property given "" becomes null and SetPropertyToNull is returned.
        /// </summary>
        private CheckValueResult CheckValue<T>(PropertyInfo aPropInfo, string aValue, string aStrProperty) where T : struct
        {
            if (aPropInfo.PropertyType == typeof(T))
            {
                if (aValue == "")
                    throw new ArgumentNullException(aStrProperty);
                return CheckValueResult.PropertyTypeOf;
            }
            if (aPropInfo.PropertyType == typeof(Nullable<T>))
            {
                if (aValue == "")
                {
                    aPropInfo.SetValue(m_Object, null, null);
                    return CheckValueResult.SetPropertyToNull;
                }
                return CheckValueResult.PropertyTypeOf;
            }
            return CheckValueResult.NotFound;
        }

        /// <summary>
        /// Indiziert uns auf unsere zugehörige Property. Syntax: CLASSOBJEKT["PROPERTYSTRING"]
        /// Erzeugt Exceptions wenn unsere Property nicht existiert oder nicht gelesen bzw. geschrieben werden kann.
        /// </summary>
        public string this[string AstrProperty]
        {
            get
            {
                // The one-argument GetProperty finds only public members, so non-public properties
                // fall through to the not-found exception.
                PropertyInfo lpropertyInfo = m_Object.GetType().GetProperty(AstrProperty);
                if (lpropertyInfo == null)
                {
                    throw new Exception("Error in PropertyStringIndexer: Cannot find property '" + AstrProperty + "'");
                }
                if (!lpropertyInfo.CanRead)
                    throw new ArgumentException();

                // Null covers reference types and nullables without a value and yields "". A
                // nullable that has a value comes back boxed as its plain type, which is why the
                // plain casts below also work for the Nullable<T> branches.
                if (lpropertyInfo.GetValue(m_Object, null) == null)
                    return "";

                if (lpropertyInfo.PropertyType == typeof(System.String))
                    return (string)lpropertyInfo.GetValue(m_Object, null);
                if ((lpropertyInfo.PropertyType == typeof(decimal)) || (lpropertyInfo.PropertyType == typeof(Nullable<decimal>)))
                    return ((decimal)lpropertyInfo.GetValue(m_Object, null)).ToString();
                if ((lpropertyInfo.PropertyType == typeof(int)) || (lpropertyInfo.PropertyType == typeof(Nullable<int>)))
                    return ((int)lpropertyInfo.GetValue(m_Object, null)).ToString();
                if ((lpropertyInfo.PropertyType == typeof(short)) || (lpropertyInfo.PropertyType == typeof(Nullable<short>)))
                    return ((short)lpropertyInfo.GetValue(m_Object, null)).ToString();
                if ((lpropertyInfo.PropertyType == typeof(long)) || (lpropertyInfo.PropertyType == typeof(Nullable<long>)))
                    return ((long)lpropertyInfo.GetValue(m_Object, null)).ToString();
                if ((lpropertyInfo.PropertyType == typeof(double)) || (lpropertyInfo.PropertyType == typeof(Nullable<double>)))
                    return ((double)lpropertyInfo.GetValue(m_Object, null)).ToString();
                // DateTime, double and decimal are formatted with the current culture, so the text
                // differs between machines with different culture settings.
                if ((lpropertyInfo.PropertyType == typeof(DateTime)) || (lpropertyInfo.PropertyType == typeof(Nullable<DateTime>)))
                    return ((DateTime)lpropertyInfo.GetValue(m_Object, null)).ToString();
                if ((lpropertyInfo.PropertyType == typeof(bool)) || (lpropertyInfo.PropertyType == typeof(Nullable<bool>)))
                    return ((bool)lpropertyInfo.GetValue(m_Object, null)).ToString();
                if ((lpropertyInfo.PropertyType == typeof(Guid)) || (lpropertyInfo.PropertyType == typeof(Nullable<Guid>)))
                    return ((Guid)lpropertyInfo.GetValue(m_Object, null)).ToString();
                // Enums yield their numeric value rather than the member name, so a member with
                // value 2 returns "2".
                if (lpropertyInfo.PropertyType.IsEnum)
                    return Convert.ChangeType(lpropertyInfo.GetValue(m_Object, null), Enum.GetUnderlyingType(lpropertyInfo.PropertyType)).ToString();
                throw new Exception("Error in PropertyStringIndexer: Cannot handle get '" + lpropertyInfo.PropertyType.Name + "'");
            }
            set
            {
                PropertyInfo lpropertyInfo = m_Object.GetType().GetProperty(AstrProperty);
                if (lpropertyInfo == null)
                    throw new Exception("Error in PropertyStringIndexer: Cannot find property '" + AstrProperty + "'");
                if (!lpropertyInfo.CanWrite)
                    throw new ArgumentException();
                // The text is converted to the enum's underlying integer type, so numeric text
                // such as "2" is expected. A member name would make Convert.ChangeType throw a
                // FormatException.
                if (lpropertyInfo.PropertyType.IsEnum)
                {
                    var gType = Enum.GetUnderlyingType(lpropertyInfo.PropertyType);
                    lpropertyInfo.SetValue(m_Object, Convert.ChangeType(value, gType), null);
                    return;
                }
                // ConvertFrom without a culture parses with the current culture, the same culture
                // the getter formats with.
                TypeConverter localTypeConverter = TypeDescriptor.GetConverter(lpropertyInfo.PropertyType);
                var localvalue = localTypeConverter.ConvertFrom(value);
                lpropertyInfo.SetValue(m_Object, localvalue, null);
            }
        }
    }
}
