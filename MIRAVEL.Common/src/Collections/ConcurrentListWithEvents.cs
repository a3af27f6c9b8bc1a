/*
 * Adds a ListChanged event to ConcurrentList, raised after each Add, Insert, Remove, RemoveAt and
 * Clear finishes and its lock is released, so handlers may read the list. Index is -1 for Add,
 * Remove and Clear and the position for Insert and RemoveAt; Clear passes default(T) as the item.
 */
using System;
using System.Collections.Generic;

namespace MIRAVEL.Common.Collections
{
  public class ConcurrentListWithEvents<T>
    : ConcurrentList<T>
  {
    public event EventHandler<ListChangedEventArgs<T>> ListChanged;

    public ConcurrentListWithEvents()
    {
    }

    public ConcurrentListWithEvents(int aCapacity)
      : base(aCapacity)
    {
    }

    public ConcurrentListWithEvents(IEnumerable<T> aItems)
      : base(aItems)
    {
    }

    public override void Add(T aItem)
    {
      base.Add(aItem);

      OnListChanged(new ListChangedEventArgs<T>(ListChangeType.Added, aItem, -1));
    }

    /// <summary>
    /// Passing false for aIsFireEvent adds the item without raising ListChanged.
    /// </summary>
    public void Add(T aItem, bool aIsFireEvent)
    {
      base.Add(aItem);
      if (aIsFireEvent)
      {
        OnListChanged(new ListChangedEventArgs<T>(ListChangeType.Added, aItem, -1));
      }
    }

    public override void Clear()
    {
      base.Clear();
      OnListChanged(new ListChangedEventArgs<T>(ListChangeType.Cleared, default(T), -1));
    }

    public override bool Remove(T aItem)
    {
      var lRemove = base.Remove(aItem);
      if (lRemove)
      {
        OnListChanged(new ListChangedEventArgs<T>(ListChangeType.Removed, aItem, -1));
      }

      return lRemove;
    }

    public bool Remove(T aItem, bool aIsFireEvent)
    {
      var lRemove = base.Remove(aItem);
      // The event fires only when an item was removed and the caller asked for it.
      if (aIsFireEvent & lRemove)
      {
        OnListChanged(new ListChangedEventArgs<T>(ListChangeType.Removed, aItem, -1));
      }

      return lRemove;
    }

    public override void RemoveAt(int aIndex)
    {
      // The item is read before removal because afterwards that index holds the next element; an
      // invalid index throws here, before anything is removed.
      var lRemovedItem = this[aIndex];
      base.RemoveAt(aIndex);
      OnListChanged(new ListChangedEventArgs<T>(ListChangeType.Removed, lRemovedItem, aIndex));
    }

    public override void Insert(int aIndex, T aItem)
    {
      base.Insert(aIndex, aItem);
      OnListChanged(new ListChangedEventArgs<T>(ListChangeType.Inserted, aItem, aIndex));
    }

    protected virtual void OnListChanged(ListChangedEventArgs<T> aEventArgs)
    {
      ListChanged?.Invoke(this, aEventArgs);
    }
  }
}
