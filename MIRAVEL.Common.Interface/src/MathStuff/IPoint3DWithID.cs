using System;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Interface that represents an point in 3D space with an ID
    /// </summary>
    public interface IPoint3DWithID : IHasPointAttributeSewage, IHasID, ICloneable
    {
        /// <summary>
        ///     The point in 3D space represented by this instance
        /// </summary>
        Point3D Point { get; }

        /// <summary>
        ///     Transforms the current point in space using matrices
        /// </summary>
        /// <param name="aMatrix">The matrix to manipulate with</param>
        void Transform(Matrix3D aMatrix);

        /// <summary>
        /// Moves the point by the vector's components.
        /// </summary>
        void Add(Vector3D aVector);
        /// <summary>
        /// Same move, with the vector given as the interface type.
        /// </summary>
        void Add(IVector3D aVector);
    }
}
