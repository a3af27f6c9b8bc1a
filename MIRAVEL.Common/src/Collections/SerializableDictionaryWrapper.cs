using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using MIRAVEL.Common.Interface.Collections;




namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Serializable wrapper for dictionaries. Xml.Serialization for dictionaries is not supported by NET Framework. 
    /// And it is not an easy task to just implement IXmlSerializable interface.
    /// See Implementation examples, like http://bytes.com/topic/c-sharp/answers/528893-xml-serialisation-dictionaries for example.
    /// To simply allow Xml serialization for dictionaries, please use this wrapper in XmlSerializer object
    /// on the root element by involving IDictionary wrapped field object.
    /// </summary>
    [Serializable]
    public class SerializableDictionaryWrapper<TKey, TValue> : ISerializableDictionaryWrapper<TKey, TValue>
    {
        IDictionary<TKey, TValue> m_Data;

        public SerializableDictionaryWrapper()
        {
        }
        /// <summary>
        /// The dictionary is kept by reference. Deserializing clears and refills this same
        /// instance.
        /// </summary>
        public SerializableDictionaryWrapper(IDictionary<TKey, TValue> aDictionary)
        {
            m_Data = aDictionary;
        }

        /// <summary>
        /// IDictionary version to get/set dictionary object.
        /// </summary>
        [XmlIgnore]
        public override IDictionary<TKey, TValue> Dictionary
        {
            // Created lazily so the parameterless constructor works for XmlSerializer. Setting
            // null is allowed, and the next get replaces it with a new empty Dictionary.
            get { if (m_Data == null) m_Data = new Dictionary<TKey, TValue>(); return m_Data; }
            set { m_Data = value; }
        }

        /// <summary>
        /// DictionaryEntry array version for XmlSerializer.
        /// The value itself might have a problem while key is not a string type:
        /// www.codeproject.com/KB/XML/xmlserializerdictionary.aspx?msg=1829180
        /// </summary>
        [XmlArray("Dictionary"), XmlArrayItem("KVData", typeof(DictionaryEntry))]
        public override DictionaryEntry[] _xmlSerializeableData
        {
            // Only this array is serialized, because the IDictionary property is XmlIgnore'd.
            get { return GetDictionaryArray_(); }
            set { SetDictionaryFromArray_(value); }
        }

        /// <summary>
        /// Gets pairwise array of IDictionary.
        /// </summary>
        protected DictionaryEntry[] GetDictionaryArray_()
        {
            // Entries follow the dictionary's enumeration order.
            DictionaryEntry[] entries = new DictionaryEntry[Dictionary.Count];

            int index = 0;
            foreach (KeyValuePair<TKey, TValue> pair in Dictionary)
            {
                DictionaryEntry entry = new DictionaryEntry();
                entry.Key = pair.Key;
                entry.Value = pair.Value;

                entries[index] = entry;
                index++;
            }

            return entries;
        }

        /// <summary>
        /// Sets pairwise entries to current dictionary.
        /// </summary>
        /// <param name="entries">Entries to set.</param>
        protected void SetDictionaryFromArray_(DictionaryEntry[] entries)
        {
            // Replaces the contents. Duplicate keys make Add throw ArgumentException. Entries
            // whose key or value don't match TKey or TValue throw InvalidCastException.
            Dictionary.Clear();
            for (int i = 0; i < entries.Length; i++)
            {
                Dictionary.Add((TKey)entries[i].Key, (TValue)entries[i].Value);
            }
        }
    }
}
