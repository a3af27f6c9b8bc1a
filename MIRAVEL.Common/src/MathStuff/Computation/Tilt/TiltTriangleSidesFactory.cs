/*
 * Creates real tilt triangles from given sides, and returns the null-object triangle through
 * NullObject's Instance property instead of constructing one here.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
using MIRAVEL.Common.Interface.Tools;
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    public class TiltTriangleSidesFactory : ITiltTriangleSidesFactory
    {
        #region [Interface ITiltTriangleSidesFactory]
        public ITiltTriangleSides Create(IRightTriangleHypotenuse aDeltaLength3DHypotenuse, IRightTriangleCathetus aDeltaAltitudeCathetus)
        {
            return new TiltTriangleSides(aDeltaLength3DHypotenuse, aDeltaAltitudeCathetus);
        }

        public ITiltTriangleSides CreateNull()
        {
            // The null object is taken from NullObject for the TiltTriangleSidesNull type rather
            // than built with new.
            return NullObject<ITiltTriangleSides, TiltTriangleSidesNull>.Instance;
        }
        #endregion

    }
}
