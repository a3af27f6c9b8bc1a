/*
 * Maps a pair of keys to a value, exposing for each first key an IDictionary from second key to
 * value; entries enumerate as Key2ValuePair items.
 */
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IDictionaryLevel2< TKey1, TKey2, TValue > : IEnumerable< Key2ValuePair< TKey1, TKey2, TValue > >
  {
    void Set( TKey1 aKey1, TKey2 aKey2, TValue aValue );
    void Add( TKey1 aKey1, TKey2 aKey2, TValue aValue );
    TValue GetValue( TKey1 aKey1, TKey2 aKey2 );
    IDictionary< TKey2, TValue > GetValueList( TKey1 aKey1 );
    bool TryGetValue( TKey1 aKey1, TKey2 aKey2, out TValue aValue );
    bool TryGetValueList( TKey1 aKey1, out IDictionary< TKey2, TValue > aValueList );
    bool Contains( TKey1 aKey1 );
    bool Contains( TKey1 aKey1, TKey2 aKey2 );
    void Clear( );
    int Count { get; }
    bool Remove( TKey1 aKey1, TKey2 aKey2 );
    bool Remove( TKey1 aKey1 );
    /// <summary>
    /// Returns only the first-level keys; second keys are reached through GetValueList.
    /// </summary>
    IList< TKey1 > GetKeys( );
  }
}
