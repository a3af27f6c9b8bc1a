/*
 * Base of a chain of arrow point calculators. Each link tries to fill a shared list of 3D points
 * and, if it declines, passes the list and the same arguments to its successor. The public
 * CalculateArrowPoints stores half the arrow length and width for subclasses, runs the abstract
 * overload, and returns whatever the list holds once the chain stops. Because the list and the
 * half sizes live in fields, calls on one instance must not overlap.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff.Geometry.Triangle
{
    using Interface.MathStuff.Geometry.Triangle;

    public abstract class ArrowPointCalculatorBase : IArrowPointCalculator
    {
        protected double m_HalfArrowLength;
        protected double m_HalfArrowWidth;

        private IPoint3DDoubleFactory m_Point3DDoubleFactory;

        /// <summary>
        /// Next link in the chain, set by SetSuccessor; null ends the chain.
        /// </summary>
        protected IArrowPointCalculator m_Successor;

        protected IPoint3DDoubleFactory Point3DDoubleFactory => m_Point3DDoubleFactory ?? (m_Point3DDoubleFactory = ContainerProvider.GetInstance<IPoint3DDoubleFactory>());

        protected IList<IPoint3D> m_ArrowPoints;

        public IEnumerable<IPoint3D> CalculateArrowPoints(IPoint3D aRotationCenter, double aRotationAngleToXAxisInRad, double aArrowLength, double aArrowWidth)
        {
            m_HalfArrowLength = aArrowLength / 2;
            m_HalfArrowWidth = aArrowWidth / 2;

            // A new list is created for each call, unless SetArrowPointList has handed one over
            // for this call. The list is released once the call returns it.
            if (m_ArrowPoints == null)
            {
                m_ArrowPoints = new List<IPoint3D>();
            }

            // A false result hands the list down. The successor's return value is dropped because
            // it fills this same list object. If the last link also declines, the list comes back
            // as the links left it.
            if (!CalculateArrowPoints(aRotationCenter, aRotationAngleToXAxisInRad, aArrowLength, aArrowWidth, m_ArrowPoints))
            {
                m_Successor?.SetArrowPointList(m_ArrowPoints);
                m_Successor?.CalculateArrowPoints(aRotationCenter, aRotationAngleToXAxisInRad, aArrowLength, aArrowWidth);
            }

            // Clearing the field makes the next call start with a fresh list instead of appending
            // to one already returned.
            var arrowPoints = m_ArrowPoints;
            m_ArrowPoints = null;
            return arrowPoints;
        }

        public void SetArrowPointList(IList<IPoint3D> aArrowPoints)
        {
            this.m_ArrowPoints = aArrowPoints;
        }

        public void SetSuccessor(IArrowPointCalculator aArrowPointCalculator)
        {
            m_Successor = aArrowPointCalculator;
        }

        // Protected methods //
        protected abstract bool CalculateArrowPoints(IPoint3D aRotationCenter, double aRotationAngleToXAxisInRad, double aArrowLength, double aArrowWidth, IList<IPoint3D> aArrowPoints);
    }
}
