/*
 * Creates tilt triangles from start and end readings of altitude and distance. It wraps the
 * differences in side objects and hands them to the triangle factory. It also offers the
 * null-object triangle.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
using Unity;
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    public class TiltTriangleSidesBuilder : ITiltTriangleSidesBuilder
    {
        #region [Member Variables]
        private readonly ITiltTriangleSidesFactory m_TiltTriangleSidesFactory;
        private readonly IRightTriangleSideFactory m_RightTriangleSideFactory;
        #endregion

        #region [Constructors]
        public TiltTriangleSidesBuilder([Dependency] ITiltTriangleSidesFactory aTiltTriangleSidesFactory, [Dependency] IRightTriangleSideFactory aRightTriangleSideFactory)
        {
            m_TiltTriangleSidesFactory = aTiltTriangleSidesFactory;
            m_RightTriangleSideFactory = aRightTriangleSideFactory;
        }
        #endregion

        #region [Interface ITiltTriangleSidesBuilder]
        public ITiltTriangleSides Create(double aStartAltitude, double aStartDistance, double aEndAltitude, double aEndDistance)
        {
            // The hypotenuse is the distance difference and the cathetus the altitude difference.
            // For example, distances 100 to 150 and altitudes 10 to 13 give sides 50 and 3.
            // Nothing here rejects negative differences.
            var hypotenuse = m_RightTriangleSideFactory.CreateHypotenuse(aEndDistance - aStartDistance);
            var cathetus = m_RightTriangleSideFactory.CreateCathetus(aEndAltitude - aStartAltitude);
            return m_TiltTriangleSidesFactory.Create(hypotenuse, cathetus);
        }

        /// <summary>
        /// Callers get the null object instead of a null reference.
        /// </summary>
        public ITiltTriangleSides CreateNull()
        {
            return m_TiltTriangleSidesFactory.CreateNull();
        }
        #endregion

    }
}
