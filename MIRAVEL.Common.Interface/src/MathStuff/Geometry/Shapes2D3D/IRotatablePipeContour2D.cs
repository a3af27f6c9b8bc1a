/*
 * A 2D pipe contour whose rotation is read and set as an IAngle.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IRotatablePipeContour2D : IPipeContour2D
    {
        IAngle GetRotationAngle();
        void SetRotationAngle(IAngle aRotationAngle);
    }
}
