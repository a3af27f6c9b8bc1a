/*
 * Computes the scale a point list needs to reach a wanted end position.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Position
{
    public interface IPoint3DListScaleComputer
    {
        double ComputeScaleToReachEndPosition(IPoint3DList aPointList, IPoint3D aWantedEndPosition);
    }
}
