namespace MIRAVEL.Common.Interface.Collections
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// A wrapper to be able to serialize dictionary and every other IEnumerable object.
    /// To use its functionality, you have to override the class with a wrapper that has
    /// a references to its contained dictionary object inside, and which
    /// implements the abstract members.
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    public abstract class ISerializableDictionaryWrapper<TKey, TValue>
    {
        /// <summary>
        /// Gets or sets the dictionary.
        /// </summary>
        /// <value>The dictionary.</value>
        [XmlIgnore]
        public abstract IDictionary<TKey, TValue> Dictionary { get; set; }

        /// <summary>
        /// Provides access to the wrapped dictionary.
        /// </summary>
        /// <value>The serialize array.</value>
        [XmlArray("Dictionary")]
        [XmlArrayItem("KVData", typeof(DictionaryEntry))]
        public abstract DictionaryEntry[] _xmlSerializeableData { get; set; }
    }
}
