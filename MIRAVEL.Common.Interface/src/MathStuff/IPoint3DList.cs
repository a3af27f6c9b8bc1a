using MIRAVEL.Common.Interface.Tools;
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Contains a list of <see cref="IPoint3D"/>s.
    /// </summary>
    public interface IPoint3DList<T> : ICanBeNull where T : IPoint3D
    {
        /// <summary>
        /// Points in insertion order; Add, Insert and Remove change this sequence.
        /// </summary>
        IEnumerable<T> Points { get; }

        /// <summary>
        /// Appends the point at the end of the list.
        /// </summary>
        void Add(T aPoint);
        /// <summary>
        /// Removes all points.
        /// </summary>
        void Clear();

        /// <summary>
        /// Removes the final point of the list.
        /// </summary>
        void RemoveLast();
        /// <summary>
        /// Removes the given point from the list.
        /// </summary>
        void Remove(T aPoint);

        /// <summary>
        /// Inserts the new point right after the given existing point.
        /// </summary>
        void InsertAfter(T aPoint, T aPointToBeInserted);
        /// <summary>
        /// Inserts the new point right before the given existing point.
        /// </summary>
        void InsertBefore(T aPoint, T aPointToBeInserted);

        /// <summary>
        ///     Returns the first <see cref="IPoint3D"/> in the list or "Null" if the list is empty. 
        /// </summary>
        T First();

        /// <summary>
        ///     Returns the last <see cref="IPoint3D"/> in the list or "Null" if the list is empty. 
        /// </summary>
        T Last();

        /// <summary>
        ///     Return true if the list contains any <see cref="IPoint3D"/>s.
        /// </summary>
        bool Any();
    }
}
