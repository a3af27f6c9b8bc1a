// Stand-in for the old Iesi.Collections generic set API (ISet<T>, Set<T>, OrderedSet<T>, ImmutableSet<T>).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Iesi.Collections.Generic
{
    /// <summary>A collection that holds each element at most once.</summary>
    public interface ISet<T> : ICollection<T> { }

    /// <summary>Base of the sets; the element store is left to the derived class.</summary>
    public abstract class Set<T> : ISet<T>
    {
        public abstract void Add(T o);
        public abstract bool Contains(T o);
        public abstract bool Remove(T o);
        public abstract void Clear();
        public abstract int Count { get; }
        public abstract bool IsReadOnly { get; }
        public abstract IEnumerator<T> GetEnumerator();
        public void CopyTo(T[] array, int index) { foreach (var item in this) array[index++] = item; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A set that enumerates its elements in the order they were first added.</summary>
    public class OrderedSet<T> : Set<T>
    {
        private readonly HashSet<T> m_Members = new HashSet<T>();
        private readonly List<T> m_Order = new List<T>();

        public override void Add(T o) { if (m_Members.Add(o)) m_Order.Add(o); }
        public override bool Contains(T o) => m_Members.Contains(o);
        public override bool Remove(T o) => m_Members.Remove(o) && m_Order.Remove(o);
        public override void Clear() { m_Members.Clear(); m_Order.Clear(); }
        public override int Count => m_Order.Count;
        public override bool IsReadOnly => false;
        public override IEnumerator<T> GetEnumerator() => m_Order.GetEnumerator();
    }

    /// <summary>A read-only view of another set; every change throws NotSupportedException.</summary>
    public sealed class ImmutableSet<T> : Set<T>
    {
        private readonly ISet<T> m_Set;

        public ImmutableSet(ISet<T> basisSet) { m_Set = basisSet ?? throw new ArgumentNullException(nameof(basisSet)); }

        public override void Add(T o) => throw new NotSupportedException("The set is immutable.");
        public override bool Remove(T o) => throw new NotSupportedException("The set is immutable.");
        public override void Clear() => throw new NotSupportedException("The set is immutable.");
        public override bool Contains(T o) => m_Set.Contains(o);
        public override int Count => m_Set.Count;
        public override bool IsReadOnly => true;
        public override IEnumerator<T> GetEnumerator() => m_Set.GetEnumerator();
    }
}
