/*
 * Creates a dictionary from a source dictionary; the result is typed as full IDictionary, mutators
 * included.
 */
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IReadOnlyDictionaryFactory
  {
    IDictionary<TKey, TValue> Create<TKey, TValue>( IDictionary<TKey, TValue> aSourceDictionary );
  }
}
