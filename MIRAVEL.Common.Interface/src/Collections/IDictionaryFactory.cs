/*
 * Creates dictionaries keyed by one, two or three keys; only the one-key kind is a plain
 * IDictionary.
 */
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IDictionaryFactory
  {
    IDictionary< TKey, TValue > CreateLevel1< TKey, TValue >( );
    IDictionaryLevel2< TKey1, TKey2, TValue > CreateLevel2< TKey1, TKey2, TValue >( );
    IDictionaryLevel3< TKey1, TKey2, TKey3, TValue > CreateLevel3< TKey1, TKey2, TKey3, TValue >( );
  }
}
