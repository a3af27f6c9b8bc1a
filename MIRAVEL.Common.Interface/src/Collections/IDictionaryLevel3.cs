/*
 * Maps three keys to a value; add, lookup, removal and containment work only on the full key
 * triple, and entries enumerate as Key3ValuePair items.
 */
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IDictionaryLevel3< TKey1, TKey2, TKey3, TValue > : IEnumerable< Key3ValuePair< TKey1, TKey2, TKey3, TValue > >
  {
    void Add( TKey1 key1, TKey2 key2, TKey3 key3, TValue value );
    TValue GetValue( TKey1 key1, TKey2 key2, TKey3 key3 );
    bool Remove( TKey1 key1, TKey2 key2, TKey3 key3 );
    bool TryGetValue( TKey1 key1, TKey2 key2, TKey3 key3, out TValue value );
    bool Contains( TKey1 key1, TKey2 key2, TKey3 key3 );
    void Clear( );
    int Count { get; }
  }
}
