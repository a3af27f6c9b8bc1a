/*
 * The right triangle of a tilt, with the 3D length difference as hypotenuse and the altitude
 * difference as cathetus; it can report being null.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltTriangleSides : ICanBeNull
    {
        IRightTriangleHypotenuse DeltaLength3DHypotenuse { get; }
        IRightTriangleCathetus DeltaAltitudeCathetus { get; }
    }
}
