/*
 * Scales a point list about a center point and returns nothing.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Position
{
    public interface IPoint3DListScaler
    {
        void Scale(IPoint3DList aPointList, double aScale, IPoint3D aScaleCenter);
    }
}
