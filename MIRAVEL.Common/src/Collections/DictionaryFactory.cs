/*
 * Creates empty dictionaries by key depth: level 1 is a plain Dictionary, and levels 2 and 3 are
 * DictionaryLevel2 and DictionaryLevel3 with matching key type parameters.
 */
using System.Collections.Generic;

using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
  public class DictionaryFactory
    : IDictionaryFactory
  {
    public IDictionary<TKey, TValue> CreateLevel1<TKey, TValue>()
    {
      return new Dictionary<TKey, TValue>();
    }

    public IDictionaryLevel2<TKey1, TKey2, TValue> CreateLevel2<TKey1, TKey2, TValue>()
    {
      return new DictionaryLevel2<TKey1, TKey2, TValue>();
    }

    public IDictionaryLevel3<TKey1, TKey2, TKey3, TValue> CreateLevel3<TKey1, TKey2, TKey3, TValue>()
    {
      return new DictionaryLevel3<TKey1, TKey2, TKey3, TValue>();
    }
  }
}
