/*
 * Provides a base for collections that can only be walked: subclasses supply GetEnumerator and
 * Count, and Contains and CopyTo are built by enumerating. Add, Remove and Clear throw
 * InvalidOperationException unless a subclass overrides them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MIRAVEL.Common.Collections
{
  public abstract partial class AbstractCollection<T>
    : ICollection<T>
  {
    private const int MaxArraySize = 2147483639;

    #region Methods: ICollection<T>

    public abstract IEnumerator<T> GetEnumerator();

    // ReSharper disable once VirtualMemberNeverOverridden.Global
    public virtual void Clear()
    {
      throw new InvalidOperationException();
    }

    /// <summary>
    /// Linear scan with the default equality comparer that stops at the first match, so the cost
    /// grows with the item's position, or with Count when it is absent.
    /// </summary>
    public virtual bool Contains(T item)
    {
      EqualityComparer<T> comparer = EqualityComparer<T>.Default;
      foreach (T element in this)
      {
        if (comparer.Equals(element, item))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Writes elements in enumeration order from arrayIndex with no bounds check first, so a short
    /// array throws IndexOutOfRangeException partway after earlier slots are written.
    /// </summary>
    public void CopyTo(T[] array, int arrayIndex)
    {
      foreach (T element in this)
      {
        array[arrayIndex++] = element;
      }
    }

    #endregion

    #region Properties: ICollection<T>

    #region Methods: IEnumerable

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    #endregion

    public abstract int Count { get; }

    #endregion

    #region Properties: ICollection<T>

    // ReSharper disable once VirtualMemberNeverOverridden.Global
    public virtual void Add(T item)
    {
      throw new InvalidOperationException();
    }

    // ReSharper disable once VirtualMemberNeverOverridden.Global
    public virtual bool Remove(T item)
    {
      throw new InvalidOperationException();
    }

    /// <summary>
    /// Has no setter and no initializer, so it always reads false.
    /// </summary>
    public bool IsReadOnly { get; }

    #endregion
  }
}
