/*
 * A vector that also exposes its underlying vector and its start position in space.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface ISpaceVector3D : IVector3D
    {
        IVector3D Vector3D { get; }
        IPoint3D SpaceStartPositon { get; }
    }
}
