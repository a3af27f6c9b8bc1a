/*
 * Implements a list that guards a plain List<T> with one ReaderWriterLockSlim: reads take the read
 * lock and changes take the write lock, each released in a finally block. Enumeration hands the
 * list and the lock to ConcurrentEnumerator, which keeps the read lock until it is disposed. The
 * lock uses NoRecursion, so calling a locking member of this list inside a foreach over it on the
 * same thread throws LockRecursionException. Dispose, or the finalizer, disposes the lock, and
 * members that lock fail after that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
  public class ConcurrentList<T>
    : IConcurrentList<T>
  {
    private readonly List<T> m_List;
    private readonly ReaderWriterLockSlim m_Lock;

    public int Count
    {
      get
      {
        m_Lock.EnterReadLock();
        try
        {
          return m_List.Count;
        }
        finally
        {
          m_Lock.ExitReadLock();
        }
      }
    }

    public bool IsReadOnly
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// An out-of-range index throws ArgumentOutOfRangeException from List&lt;T&gt;; the finally
    /// block still releases the lock.
    /// </summary>
    public T this[int aIndex]
    {
      get
      {
        m_Lock.EnterReadLock();
        try
        {
          return m_List[aIndex];
        }
        finally
        {
          m_Lock.ExitReadLock();
        }
      }
      set
      {
        m_Lock.EnterWriteLock();
        try
        {
          m_List[aIndex] = value;
        }
        finally
        {
          m_Lock.ExitWriteLock();
        }
      }
    }

    public ConcurrentList()
    {
      m_Lock = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
      m_List = new List<T>();
    }

    public ConcurrentList(int aCapacity)
    {
      m_Lock = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
      m_List = new List<T>(aCapacity);
    }

    public ConcurrentList(IEnumerable<T> aItems)
    {
      m_Lock = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
      m_List = new List<T>(aItems);
    }

    public virtual void Add(T aItem)
    {
      m_Lock.EnterWriteLock();
      try
      {
        m_List.Add(aItem);
      }
      finally
      {
        m_Lock.ExitWriteLock();
      }
    }

    public virtual void Clear()
    {
      m_Lock.EnterWriteLock();
      try
      {
        m_List.Clear();
      }
      finally
      {
        m_Lock.ExitWriteLock();
      }
    }

    public bool Contains(T aItem)
    {
      m_Lock.EnterReadLock();
      try
      {
        return m_List.Contains(aItem);
      }
      finally
      {
        m_Lock.ExitReadLock();
      }
    }

    public void CopyTo(T[] aArray, int aArrayIndex)
    {
      m_Lock.EnterReadLock();
      try
      {
        // Copies the list as it stands under the read lock, so writers cannot change it during the
        // copy.
        m_List.CopyTo(aArray, aArrayIndex);
      }
      finally
      {
        m_Lock.ExitReadLock();
      }
    }

    public void Dispose()
    {
      Dispose(true);
    }

    /// <summary>
    /// The returned enumerator must be disposed, as foreach does, or the read lock stays held and
    /// writers on other threads block.
    /// </summary>
    public IEnumerator<T> GetEnumerator()
    {
      return new ConcurrentEnumerator<T>(m_List, m_Lock);
    }

    public int IndexOf(T aItem)
    {
      m_Lock.EnterReadLock();
      try
      {
        return m_List.IndexOf(aItem);
      }
      finally
      {
        m_Lock.ExitReadLock();
      }
    }

    public virtual void Insert(int aIndex, T aItem)
    {
      m_Lock.EnterWriteLock();
      try
      {
        m_List.Insert(aIndex, aItem);
      }
      finally
      {
        m_Lock.ExitWriteLock();
      }
    }

    public virtual bool Remove(T aItem)
    {
      m_Lock.EnterWriteLock();
      try
      {
        return m_List.Remove(aItem);
      }
      finally
      {
        m_Lock.ExitWriteLock();
      }
    }

    public virtual void RemoveAt(int aIndex)
    {
      m_Lock.EnterWriteLock();
      try
      {
        m_List.RemoveAt(aIndex);
      }
      finally
      {
        m_Lock.ExitWriteLock();
      }
    }

    ~ConcurrentList()
    {
      Dispose(false);
    }

    /// <summary>
    /// aDisposing is true only when called from Dispose, which also suppresses the finalizer; the
    /// finalizer passes false and still disposes the lock.
    /// </summary>
    private void Dispose(bool aDisposing)
    {
      if (aDisposing)
      {
        GC.SuppressFinalize(this);
      }

      m_Lock.Dispose();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return new ConcurrentEnumerator<T>(m_List, m_Lock);
    }
  }
}
