/*
 * Keeps an ordered list of string keys with object values on top of NameObjectCollectionBase. Keys
 * may repeat: Add appends another entry, while the string indexer reads and overwrites only the
 * first entry with that key. AllKeyValueString writes the whole list as key=value pairs joined by
 * KeyValueSeparator, and rebuilds the list from such text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;



namespace MIRAVEL.Common.Collections
{
	/// <summary>
	/// StringList - Klasse mit NameObjectCollectionBase als abgeleitete Listenklasse
	/// Implementierung von Methoden für eine "normale" Listenverwendung der basisklasse
	/// </summary>
	public class StringList : NameObjectCollectionBase
	{
        #region CTOR(s)

        public StringList(string aKeyValueSeparator = "\r\n")
        {
            KeyValueSeparator = aKeyValueSeparator;
        }

        /// <summary>
        /// Entries are added before IsReadOnly is set, so a read-only list can still be filled
        /// here; each key must be a string or the cast throws.
        /// </summary>
        public StringList(IDictionary aDictonary, bool aReadOnly, string aKeyValueSeparator = "\r\n")
		{
			foreach (DictionaryEntry currentEntry in aDictonary)
			{
				BaseAdd((String)currentEntry.Key, currentEntry.Value);
			}
			IsReadOnly = aReadOnly;

            KeyValueSeparator = aKeyValueSeparator;
		}

        #endregion CTOR(s)

        #region Properties
        /// <summary>
        /// Indexer für List, gibt einen Eintrag vom Typ DictionaryEntry
        /// </summary>
        public DictionaryEntry this[int index]
        {
            //Eintrag bei gegebenen Index zurückgeben
            get
            {
                return new DictionaryEntry(BaseGetKey(index), BaseGet(index));
            }
        }

        /// <summary>
        /// Returns the value of the first entry with this key; setting replaces that first value,
        /// or appends a new entry when the key is absent.
        /// </summary>
        public object this[string key]
        {
            get
            {
                return BaseGet(key);
            }
            set
            {
                BaseSet(key, value);
            }
        }

        /// <summary>
        /// Gibt ein Array mit allen den zu angegebenen String-Key zugehörigern Werte in der Liste zurück.
        /// </summary>
		public object[] AllValuesWithKey(string aKey)
		{
            List<object> returnValue = new List<object>();

			for (int i = 0; i < Count; i++)
			{
				DictionaryEntry currentEntry = this[i];
				// Keys are compared with string.Equals, which is exact and case-sensitive, and
				// every entry with the key is collected in list order.
				if (aKey.Equals(currentEntry.Key))
				{
					returnValue.Add(currentEntry.Value);
				}
			}

            return returnValue.ToArray();
		}

        public string[] AllKeys
        {
            get
            {
                return BaseGetAllKeys();
            }
        }

        /// <summary>
        /// Gibt ein Array mit allen Werten der Liste zurück
        /// </summary>
        public Array AllValues
        {
            get
            {
                return BaseGetAllValues();
            }
        }

        public string[] AllStringValues
        {
            get
            {
                return (string[])BaseGetAllValues(typeof(string));
            }
        }

        public Object[] AllTypeValues(Type aType)
        {
            return BaseGetAllValues(aType);
        }

        public bool HasKeys
        {
            get
            {
                return BaseHasKeys();
            }
        }

        public string KeyValueSeparator { get; set; }

        public string AllKeyValueString
        {
            get
            {
                if (Keys.Count == 0)
                {
                    return string.Empty;
                }

                // Example: entries a=1 and b=null with the default separator give "a=1\r\nb="; a
                // repeated key prints its first value each time, because the value is read through
                // the string indexer.
                String returnValue = Keys[0] + "=" + (this[Keys[0]]?.ToString());
                for(int i = 1; i < Keys.Count; i++)
                {
                    returnValue += KeyValueSeparator + Keys[i] + "=" + (this[Keys[i]]?.ToString());
                }

                return returnValue;
            }
            set
            {
                // Clearing first means null or empty input leaves an empty list; on a read-only
                // list this throws.
                this.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    string[] valuePairs = value.Split(new string[] { KeyValueSeparator }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string curValuePair in valuePairs)
                    {
                        // Only the first two parts are kept, so "a=b=c" becomes key a with value
                        // b, and a pair without '=' gets an empty value; the indexer makes a later
                        // duplicate key overwrite the earlier one.
                        string[] unpacked = curValuePair.Split(new Char[] { '=' });
                        if (unpacked.Length > 1)
                        {
                            this[unpacked[0]] = unpacked[1];
                        }
                        else
                        {
                            this[unpacked[0]] = string.Empty;
                        }
                    }
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Appends without checking for an existing key, so duplicates are kept.
        /// </summary>
        public void Add(string key, object value)
		{
			BaseAdd(key, value);
		}

		public void Remove(string key)
		{
			BaseRemove(key);
		}

		// Removes the value at the specified Index value from the collection.
		public void Remove(int index)
		{
			BaseRemoveAt(index);
		}

		// Clears all elements in the collection.
		public void Clear()
		{
			BaseClear();
		}

        public void AddRange(StringList aStringList)
        {
            // Each source key is copied with its first value, so a source holding k=1 and k=2 adds
            // k=1 twice.
            foreach (string curKey in aStringList.AllKeys)
            {
                this.Add(curKey, aStringList[curKey]);
            }
        }

        #endregion Methods

    }
}
