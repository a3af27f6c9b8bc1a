/*
 * Implements a line that represents "no line". IsNull is always true, Distance returns NaN for any
 * point, and PointOnLine and Direction return a null point and a null vector. Those objects, and
 * the factories that create them, are resolved from the container on first access and then cached,
 * so repeated reads return the same instances.
 */
using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.Tools;


namespace MIRAVEL.Common.MathStuff.Algebra
{
	/// <summary>
	/// MIRAVEL.Common.MathStuff.Algebra.GeraeteLinie.
	/// </summary>
    /// <clsguid>{F0B37FFA-A2C1-4ef8-AD4F-C541B6F03A13}</clsguid>
	public class Line3DNull : ILine3D, IPoint3DDistance, ICanBeNull
	{
        #region members	

        /// <summary>
        /// Both factories are fetched lazily by the private properties below, so creating a
        /// Line3DNull does no container lookup.
        /// </summary>
        private IVector3DNullFactory m_VectorNullFactory;
        private IPoint3DNullFactory m_PointNullFactory;
        /// <summary>
        /// Cached so that every read of PointOnLine returns the same null point, not a new one.
        /// </summary>
        private IPoint3D m_PointOnLine;
        private IVector3D m_Direction;
        #endregion members

        #region public Functions (ILine3D)
        /// <summary>
        /// Line3DNull.PointOnLine:
        /// </summary>
        public IPoint3D PointOnLine
        {
            get
            {
                if (m_PointOnLine == null)
                {
                    m_PointOnLine = PointNullFactory.CreatePoint3DNull();
                }
                return m_PointOnLine;
            }
        }

        /// <summary>
        /// Line3DNull.Direction:
        /// </summary>
        public IVector3D Direction
        {
            get
            {
                if (m_Direction == null)
                {
                    // Same lazy pattern as PointOnLine: created on first read, then reused.
                    m_Direction = VectorNullFactory.Create();
                }
                return m_Direction;
            }
        }

        /// <summary>
        /// Line3DNull.Distance:
        /// </summary>
        /// <param name="aPoint3D"></param>
        /// <returns></returns>
        public double Distance(IPoint3D aPoint3D)
        {
            // NaN makes every less-than or greater-than comparison fail and carries through
            // arithmetic. The argument is never read, so null is accepted.
            return Double.NaN;
        }
        #endregion public Functions (ILine3D)

        #region public Function (IPoint3DDistance)


        /// <summary>
        /// Begradigerobjekt3DNull.IsNull
        /// </summary>
        /// <returns></returns>
        public bool IsNull
		{
			get
			{
				// A constant, so callers can detect the empty line without checking its type.
				return true;
			}
		}
		#endregion public Functions (IBegradigerobjekt3D)

        #region private Properties

        private IVector3DNullFactory VectorNullFactory
        {
            get
            {
                if (m_VectorNullFactory == null)
                {
                    m_VectorNullFactory = ContainerProvider.Container.GetInstance<IVector3DNullFactory>();
                }
                return m_VectorNullFactory;
            }
        }

        private IPoint3DNullFactory PointNullFactory
        {
            get
            {
                if (m_PointNullFactory == null)
                {
                    m_PointNullFactory = ContainerProvider.Container.GetInstance<IPoint3DNullFactory>();
                }
                return m_PointNullFactory;
            }
        }

        #endregion private Properties

    }
}
