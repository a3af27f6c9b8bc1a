/*
 * Start and end indices with a range test and a validity check whose minimums default to 0.
 */
using Spring.Util;


namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IIndexRange
  {
    int StartIndex { get; set; }
    int EndIndex { get; set; }

    bool IsInRange( int aIndex );
    bool IsValid( int aMinValidStartIndex = 0, int aMinValidEndIndex = 0 );
  }
}
