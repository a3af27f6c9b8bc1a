/*
 * Wraps another enumerator and holds a read lock on the given ReaderWriterLockSlim for its whole
 * lifetime: the lock is entered in the constructor and released only in Dispose, so writers wait
 * until the enumerator is disposed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace MIRAVEL.Common.Collections
{
  public class ConcurrentEnumerator<T>
    : IEnumerator<T>
  {
    private readonly IEnumerator<T> m_Inner;
    private readonly ReaderWriterLockSlim m_Lock;

    public T Current
    {
      get
      {
        return m_Inner.Current;
      }
    }
    object IEnumerator.Current
    {
      get
      {
        return m_Inner.Current;
      }
    }

    public ConcurrentEnumerator(IEnumerable<T> aInner, ReaderWriterLockSlim aLock)
    {
      m_Lock = aLock;
      m_Lock.EnterReadLock();
      m_Inner = aInner.GetEnumerator();
    }

    public void Dispose()
    {
      m_Lock.ExitReadLock();
    }

    public bool MoveNext()
    {
      return m_Inner.MoveNext();
    }

    public void Reset()
    {
      m_Inner.Reset();
    }
  }
}
