/*
 * Extends ConcurrentQueue with an enqueue that raises ItemEnqued after adding, and a Clear that
 * empties the queue by dequeuing until TryDequeue fails.
 */
using System;
using System.Collections.Concurrent;

namespace MIRAVEL.Common.Collections
{
  public class ConcurrentQueueExtra<T>
    : ConcurrentQueue<T>
  {
    public event EventHandler ItemEnqued;

    public void EnqueueWithNotify(T aItem)
    {
      base.Enqueue(aItem);

      // Fire Event
      ItemEnqued?.Invoke(this, EventArgs.Empty);
    }

    public new void Clear()
    {
      T lItemOut;
      while (TryDequeue(out lItemOut)) {}
    }
  }
}
