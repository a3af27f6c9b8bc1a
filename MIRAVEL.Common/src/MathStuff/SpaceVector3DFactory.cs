/*
 * Creates anchored space vectors, either from a start and an end point or from a start point and a
 * ready vector, by passing the arguments straight to the matching SpaceVector3D constructor.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff {

    public class SpaceVector3DFactory : ISpaceVector3DFactory {

        public ISpaceVector3D Create(IPoint3D aVectorStartPoint, IPoint3D aVectorEndPoint) {
            return new SpaceVector3D(aVectorStartPoint, aVectorEndPoint);
        }

        public ISpaceVector3D Create(IPoint3D aVectorStartPoint, IVector3D aVector) {
            return new SpaceVector3D(aVectorStartPoint, aVector);
        }

    }
}
