using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    /// <summary>
    /// Creates point lists, optionally in reverse order.
    /// </summary>
    public interface IPoint3DListBuilder
    {
        /// <summary>
        /// Creates an empty list.
        /// </summary>
        IPoint3DList Create();

        /// <summary>
        /// Creates a list holding the one point.
        /// </summary>
        IPoint3DList Create(IPoint3D aPoint);

        /// <summary>
        /// Creates a list in the order of the sequence.
        /// </summary>
        IPoint3DList Create(IEnumerable<IPoint3D> aPoints);

        /// <summary>
        /// Wraps all given points from <paramref name="aPointsOfEdge"/> with <paramref name="aWrapperFactory"/>.
        /// </summary>
        /// <param name="aPointsOfEdge">Provides the base points to create a list from.</param>
        /// <param name="aWrapperFactory">Factory for wrapping the base points from <paramref name="aPointsOfEdge"/>.</param>
        /// <returns>List of points of the kind of the <paramref name="aPointsOfEdge"/>.</returns>
        IPoint3DList Create(IEnumerable<IPoint3D> aPointsOfEdge, IPoint3DWrapperFactory aWrapperFactory);
        
        /// <summary>
        /// Creates a list holding the points in reverse order.
        /// </summary>
        IPoint3DList CreateReversed(IEnumerable<IPoint3D> aPoints);

        /// <summary>
        /// Creates a list from another point list.
        /// </summary>
        IPoint3DList Create(IPoint3DList aPointList);

        /// <summary>
        /// Creates a list from another point list, in reverse order.
        /// </summary>
        IPoint3DList CreateReversed(IPoint3DList aPointList);
    }
}
