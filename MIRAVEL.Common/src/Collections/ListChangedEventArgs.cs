/*
 * Immutable event data for a list change: the kind of change, the affected item, and its index,
 * which ConcurrentListWithEvents sets to -1 when no position applies.
 */
using System;

namespace MIRAVEL.Common.Collections
{
  public class ListChangedEventArgs<T>
    : EventArgs
  {
    public ListChangeType ChangeType { get; private set; }
    public T Item { get; private set; }
    public int Index { get; private set; }

    public ListChangedEventArgs(ListChangeType aChangeType, T aItem, int aIndex)
    {
      ChangeType = aChangeType;
      Item = aItem;
      Index = aIndex;
    }
  }
}
