/*
 * Every public property reads and writes a string attribute through the base indexer. DataType,
 * UpdateMode and ChangingDate hold no state of their own: they convert to and from private text
 * properties that carry the attribute names. Reading these three never throws on bad text, because
 * text that cannot be parsed comes back as null. Writing null stores an empty string, so a cleared
 * value and one that was never set look the same.
 */
using System;
using System.Configuration;
using System.Globalization;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// One setting of the settings file: an &lt;add&gt; entry of the section "MIRAVEL.Configuration",
    /// keyed by its property name. Values are kept as text; the data type says how to read them.
    /// LockItem comes from ConfigurationElement.
    /// </summary>
    public class ConfigElement : ConfigurationElement, IConfigElement
    {
        public ConfigElement()
        {
        }

        public ConfigElement(string aPropertyName, EConfigDataType aDataType, string aDefaultValue, string aCurrentValue = null,
                             EConfigurationUpdateMode? aUpdateMode = null)
        {
            PropertyName = aPropertyName;
            DataType = aDataType;
            DefaultValue = aDefaultValue;
            CurrentValue = aCurrentValue;
            // Omitting the update mode stores an empty string, which UpdateMode reads back as
            // null.
            UpdateMode = aUpdateMode;
        }

        /// <summary>
        /// As the key, the property name identifies this entry among its siblings, and an entry
        /// without it is rejected when the file is read.
        /// </summary>
        [ConfigurationProperty("propertyName", IsKey = true, IsRequired = true)]
        public string PropertyName
        {
            get { return (string)this["propertyName"]; }
            set { this["propertyName"] = value; }
        }

        [ConfigurationProperty("defaultValue")]
        public string DefaultValue
        {
            get { return (string)this["defaultValue"]; }
            set { this["defaultValue"] = value; }
        }

        [ConfigurationProperty("currentValue")]
        public string CurrentValue
        {
            get { return (string)this["currentValue"]; }
            set { this["currentValue"] = value; }
        }

        [ConfigurationProperty("lastValue")]
        public string LastValue
        {
            get { return (string)this["lastValue"]; }
            set { this["lastValue"] = value; }
        }

        /// <summary>
        /// Stored by name, e.g. "Int"; empty when not set. (Both enums are marked Flags: one name
        /// per value, not a list of flags.)
        /// </summary>
        public EConfigDataType? DataType
        {
            get { return ParseEnum<EConfigDataType>(DataTypeText); }
            // Storing the name rather than the number keeps the file readable and survives
            // reordering of the enum members.
            set { DataTypeText = EnumText(value); }
        }

        public EConfigurationUpdateMode? UpdateMode
        {
            get { return ParseEnum<EConfigurationUpdateMode>(UpdateModeText); }
            set { UpdateModeText = EnumText(value); }
        }

        /// <summary>
        /// Stored in the round-trip format, e.g. "2024-05-01T12:00:00.0000000+02:00".
        /// </summary>
        public DateTime? ChangingDate
        {
            get
            {
                // RoundtripKind restores the Kind the text recorded, so "...Z" comes back as Utc.
                // Empty or malformed text gives null.
                return DateTime.TryParse(ChangingDateText, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime date)
                    ? date : (DateTime?)null;
            }
            set { ChangingDateText = value?.ToString("o", CultureInfo.InvariantCulture) ?? string.Empty; }
        }

        [ConfigurationProperty("dataType")]
        private string DataTypeText
        {
            get { return (string)this["dataType"]; }
            set { this["dataType"] = value; }
        }

        [ConfigurationProperty("updateMode")]
        private string UpdateModeText
        {
            get { return (string)this["updateMode"]; }
            set { this["updateMode"] = value; }
        }

        [ConfigurationProperty("changingDate")]
        private string ChangingDateText
        {
            get { return (string)this["changingDate"]; }
            set { this["changingDate"] = value; }
        }

        private static string EnumText<TEnum>(TEnum? aValue) where TEnum : struct
        {
            // Enum.GetName returns null for a value that has no member of its own, such as two
            // flags combined, so such a value is stored as null.
            return aValue.HasValue ? Enum.GetName(typeof(TEnum), aValue.Value) : string.Empty;
        }

        private static TEnum? ParseEnum<TEnum>(string aText) where TEnum : struct
        {
            // TryParse also accepts numeric text: "3" parses to that value even when no member has
            // it. Null or empty text fails and gives null.
            return Enum.TryParse(aText, out TEnum value) ? value : (TEnum?)null;
        }
    }
}
