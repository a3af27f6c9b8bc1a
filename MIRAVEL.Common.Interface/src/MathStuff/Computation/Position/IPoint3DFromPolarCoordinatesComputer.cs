/*
 * Places a point at a given length and angle, either in the XY plane or about a rotation axis.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector3D;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Position
{
    public interface IPoint3DFromPolarCoordinatesComputer
    {
        /// <summary>
        /// XY-plane overloads; the second one starts from a given point.
        /// </summary>
        IPoint3D CreatePointFromPolarCoordinatesInXYPlane(double aLength, IAngle aAngle);
        IPoint3D CreatePointFromPolarCoordinatesInXYPlane(IPoint3D aStartPoint, double aLength, IAngle aAngle);
        /// <summary>
        /// The general overloads also need the zero-angle direction and the rotation axis.
        /// </summary>
        IPoint3D CreatePointFromPolarCoordinates(double aLength, IAngle aAngle, IVector3D aZeroAngleDirection, IVector3D aRotationAxis);
        IPoint3D CreatePointFromPolarCoordinates(IPoint3D aStartPoint, double aLength, IAngle aAngle, IVector3D aZeroAngleDirection, IVector3D aRotationAxis);
    }
}
