/*
 * Builds index ranges and int, double or string pairs from their two values.
 */
namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IPairFactory
  {
    IIndexRange CreateIndexRange( int aStartIndex, int aEndIndex );

    IIntPair CreateIntPair( int aValue0, int aValue1 );

    IDoublePair CreateDoublePair( double aValue0, double aValue1 );

    IStringPair CreateStringPair( string aValue0, string aValue1 );
  }
}
