/*
 * Maps T1 and T2 values to each other in both directions.
 */
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    ITwoWayMap<T1, T2> : IEnumerable<KeyValuePair<T1, T2>>
  {
    /// <summary>
    /// When T1 and T2 are one type, the paired overloads clash and calls become ambiguous.
    /// </summary>
    T2 this[ T1 aKey ] { get; set; }
    T1 this[ T2 aKey ] { get; set; }

    void Add( T1 aPartOne, T2 aPartTwo );
    void Clear( );
    bool ContainsKey( T1 aKey );
    bool ContainsKey( T2 aKey );
    T2 Get( T1 aKey );
    T1 Get( T2 aKey );
    void Remove( T1 aPartOne, T2 aPartTwo );
  }
}
