/*
 * Vector helpers built on the WPF Media3D Vector3D struct. They turn points and vectors into that
 * struct, take the difference between two points, and find the midpoint of an anchored vector by
 * moving its start point by half the vector.
 */
using System;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff {

    public static class Vector3DStaticTools {

        public static Vector3D GetDifferenceVector(IPoint3D aStartPoint, IPoint3D aEndPoint) {
            var startPoint = new Vector3D(aStartPoint.X, aStartPoint.Y, aStartPoint.Z);
            var endPoint = new Vector3D(aEndPoint.X, aEndPoint.Y, aEndPoint.Z);
            var differenceVector = Vector3D.Subtract(endPoint, startPoint);
            return differenceVector;
        }

        public static IPoint3D GetVectorCenterPoint(ISpaceVector3D aSpaceVector3D) {

            var halfVector = GetHalfVector(ToVector3D(aSpaceVector3D));
            var translatedStartPoint = aSpaceVector3D.SpaceStartPositon.ClonePoint3D();

            translatedStartPoint.X = translatedStartPoint.X + halfVector.X;
            translatedStartPoint.Y = translatedStartPoint.Y + halfVector.Y;
            translatedStartPoint.Z = translatedStartPoint.Z + halfVector.Z;
            return translatedStartPoint;
        }

        public static Vector3D ToVector3D(IVector3D aVector) {
            return new Vector3D(aVector.X, aVector.Y, aVector.Z);
        }

        public static Vector3D ToVector3D(IPoint3D aPoint) {
            return new Vector3D(aPoint.X, aPoint.Y, aPoint.Z);
        }

        private static Vector3D GetHalfVector(Vector3D aVector3D) {
            // Vector3D is a struct, so this assignment copies it, and the normalizing and scaling
            // below leave the argument unchanged.
            var aNewVector3D = aVector3D;
            // A zero-length vector is returned as it is, since normalizing it would divide by
            // zero. Otherwise the unit vector is scaled by half the length: (3, 4, 0) has length
            // 5, normalizes to (0.6, 0.8, 0) and becomes (1.5, 2, 0).
            if (aVector3D.Length > 0) {
                var halfVectorLength = aVector3D.Length / 2d;
                aNewVector3D.Normalize();
                aNewVector3D.X = aNewVector3D.X * halfVectorLength;
                aNewVector3D.Y = aNewVector3D.Y * halfVectorLength;
                aNewVector3D.Z = aNewVector3D.Z * halfVectorLength;
            }
            return aNewVector3D;
        }
    }

}
