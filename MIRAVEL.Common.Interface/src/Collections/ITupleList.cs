/*
 * Lists of System.Tuple values for two, three or four items, made by ITupleListFactory; each adds
 * an Add taking the items separately and a ReverseInPlace.
 */
using System;
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    ITupleListFactory
  {
    ITupleList< T1, T2 > CreateTupleList< T1, T2 >( );
    ITupleList< T1, T2, T3 > CreateTupleList< T1, T2, T3 >( );
    ITupleList< T1, T2, T3, T4 > CreateTupleList< T1, T2, T3, T4 >( );
  }

  public interface
    ITupleList< T1, T2 > : IList< Tuple< T1, T2 > >
  {
    void Add( T1 aItem1, T2 aItem2 );
    void ReverseInPlace( );
    /// <summary>
    /// Only the two-item list can split out its first or second items as separate lists.
    /// </summary>
    IList< T1 > GetListOfItem1( );
    IList< T2 > GetListOfItem2( );
  }

  public interface
    ITupleList< T1, T2, T3 > : IList< Tuple< T1, T2, T3 > >
  {
    void Add( T1 item1, T2 item2, T3 item3 );
    void ReverseInPlace( );
  }

  public interface
    ITupleList< T1, T2, T3, T4 > : IList< Tuple< T1, T2, T3, T4 > >
  {
    void Add( T1 item1, T2 item2, T3 item3, T4 item4 );
    void ReverseInPlace( );
  }
}
