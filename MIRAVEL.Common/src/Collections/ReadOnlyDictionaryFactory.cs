/*
 * Wraps the given dictionary in the framework's ReadOnlyDictionary, so callers get a view of the
 * source that rejects writes made through it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using MIRAVEL.Common.Interface.Collections;



namespace MIRAVEL.Common.Collections
{
	public class ReadOnlyDictionaryFactory : IReadOnlyDictionaryFactory
	{
		#region IReadOnlyDictionaryFactory Members

		public IDictionary<TKey, TValue> Create<TKey, TValue>(IDictionary<TKey, TValue> aSourceDictionary)
		{
			return new ReadOnlyDictionary<TKey, TValue>(aSourceDictionary);
		}

		#endregion
	}
}
