/*
 * Null-object tilt triangle: IsNull is true and both sides are null-object sides. The sides and
 * the side factory are created on first access and cached. Building an instance therefore needs no
 * container, but reading a side does.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    public class TiltTriangleSidesNull : ITiltTriangleSides, ICanBeNull
    {
        #region [Member Variables]
        private IRightTriangleHypotenuse m_DeltaLength3DHypotenuse;
        private IRightTriangleCathetus m_DeltaAltitudeCathetus;
        private IRightTriangleSideFactory m_SideFactory;
        #endregion

        #region [Interface ITiltTriangleSides]
        /// <summary>
        /// True, so callers can skip work for a missing triangle.
        /// </summary>
        public bool IsNull => true;
        public IRightTriangleHypotenuse DeltaLength3DHypotenuse
        {
            get
            {
                // Each side is created once and then reused on later reads of this instance.
                if(m_DeltaLength3DHypotenuse is null)
                {
                    m_DeltaLength3DHypotenuse = SideFactory.CreateHypotenuseNull();
                }
                return m_DeltaLength3DHypotenuse;
            }
        }

        public IRightTriangleCathetus DeltaAltitudeCathetus
        {
            get
            {
                if (m_DeltaAltitudeCathetus is null)
                {
                    // Same lazy caching as the hypotenuse, using the factory's null cathetus.
                    m_DeltaAltitudeCathetus = SideFactory.CreateCathetusNull();
                }
                return m_DeltaAltitudeCathetus;
            }
        }
        #endregion

        #region [Private Properties]
        private IRightTriangleSideFactory SideFactory
        {
            get
            {
                // The factory is looked up from the container only when a side is first read.
                if(m_SideFactory == null)
                {
                    m_SideFactory = ContainerProvider.GetInstance<IRightTriangleSideFactory>();
                }
                return m_SideFactory;
            }
        }
        #endregion

    }
}
