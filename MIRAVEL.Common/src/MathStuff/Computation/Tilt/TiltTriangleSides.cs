/*
 * Holds the two sides of a tilt triangle, a 3D-length hypotenuse and an altitude cathetus, fixed
 * at construction. IsNull is false, which sets it apart from the null-object variant.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    public class TiltTriangleSides : ITiltTriangleSides, ICanBeNull
    {
        #region [Member Variables]
        private readonly IRightTriangleHypotenuse m_Hypotenuse;
        private readonly IRightTriangleCathetus m_Cathetus;
        #endregion

        #region [Constructors]
        /// <summary>
        /// The sides are stored without checks, so null sides pass through to callers.
        /// </summary>
        public TiltTriangleSides(IRightTriangleHypotenuse aDeltaLength3DHypotenuse, IRightTriangleCathetus aDeltaAltitudeCathetus)
        {
            m_Hypotenuse = aDeltaLength3DHypotenuse;
            m_Cathetus = aDeltaAltitudeCathetus;
        }
        #endregion

        #region [Interface ITiltTriangleSides]
        public IRightTriangleHypotenuse DeltaLength3DHypotenuse => m_Hypotenuse;

        public IRightTriangleCathetus DeltaAltitudeCathetus => m_Cathetus;
        #endregion

        #region [Interface ICanBeNull]
        /// <summary>
        /// Constant false, so callers checking IsNull treat every instance as a real triangle.
        /// </summary>
        public bool IsNull => false;
        #endregion

    }
}
