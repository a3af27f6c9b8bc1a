/*
 * Represents a vector anchored at a start point in space, with its components kept in the
 * inherited X, Y and Z.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff {

    public class SpaceVector3D : Vector3DDouble, ISpaceVector3D {

        public SpaceVector3D(IPoint3D aVectorStartPoint, IPoint3D aVectorEndPoint) {
            // The components are end minus start, so start (1, 2, 3) and end (4, 6, 3) give (3, 4,
            // 0).
            var differenceVector = Vector3DStaticTools.GetDifferenceVector(aVectorStartPoint, aVectorEndPoint);

            SpaceStartPositon = aVectorStartPoint;
            X = differenceVector.X;
            Y = differenceVector.Y;
            Z = differenceVector.Z;
            Vector3D = new Vector3DDouble(X, Y, Z);
        }

        /// <summary>
        /// Here the vector is stored and the inherited components are set from it.
        /// </summary>
        public SpaceVector3D(IPoint3D aSpaceStartPoint, IVector3D aVector) {
            SpaceStartPositon = aSpaceStartPoint;
            X = aVector.X;
            Y = aVector.Y;
            Z = aVector.Z;
            // Unlike the point-based constructor, which stores a new vector built from the
            // difference, this one keeps the passed vector object itself in Vector3D.
            Vector3D = aVector;
        }

        public IVector3D Vector3D { get; }

        public IPoint3D SpaceStartPositon { get; }

    }

}
