/*
 * Declares creating a positioned vector from start and end points, or from a start point and a
 * vector.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface ISpaceVector3DFactory
    {
        ISpaceVector3D Create(IPoint3D aVectorStartPoint, IPoint3D aVectorEndPoint);
        ISpaceVector3D Create(IPoint3D aVectorStartPoint, IVector3D aVector);
    }
}
