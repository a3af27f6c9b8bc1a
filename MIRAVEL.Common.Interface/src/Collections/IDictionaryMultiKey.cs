/*
 * Stores objects that carry several named keys through IMultiKey, found by a key name and an
 * untyped key value.
 */
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IDictionaryMultiKey< T > where T : IMultiKey
  {
    void Add( T value );
    void Remove( T value );
    T GetValue( string keyName, object keyValue );
    bool TryGetValue( string keyName, object keyValue, out T value );
    bool Contains( T value );
    void Clear( );
  }

  /// <summary>
  /// Adds enumeration, merging from another such list and a list of all objects.
  /// </summary>
  public interface
    IDictionaryMultiKeyList< T > : IDictionaryMultiKey< T >, IEnumerable< T > where T : IMultiKey
  {
    void AddRange( IDictionaryMultiKeyList< T > aDictionaryMultiKey );
    IList< T > ObjectList { get; }
  }
}
