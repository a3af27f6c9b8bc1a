/*
 * Fits an ellipse to 2D points through an IDeformationLibWrapper. Points come either from a given
 * list or from the Point2DManager for the current PointType. They are checked against the minimum
 * count the wrapper reports, then loaded into the wrapper and fitted.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MIRAVEL.Measurement.Exceptions;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Measurement.Interface.Manager;
using MIRAVEL.Measurement.Interface.MathStuff;
using MIRAVEL.Measurement.Manager;

namespace MIRAVEL.Measurement.MathStuff
{
    [ComVisible(false)]
    public class EllipseComputer : IEllipseComputer
    {
        private ELateralUnitComponent m_PointType = ELateralUnitComponent.Unknown;
        private IDeformationLibWrapper m_DeformationLibWrapper;
        private IPoint2DManager m_Point2DManager;

        /// <summary>
        /// The parameterless constructor binds to the native-library wrapper; the other constructor
        /// lets a different wrapper be supplied.
        /// </summary>
        public EllipseComputer() : this(new DeformationLibWrapper())
        {
        }

        public EllipseComputer(IDeformationLibWrapper aWrapper)
        {
            m_DeformationLibWrapper = aWrapper;
        }

        #region IEllipseComputer Member

        public ELateralUnitComponent PointType
        {
            get { return m_PointType; }
            set { m_PointType = value; }
        }

        // ReSharper disable once InconsistentNaming

        public int MinNumPoints
        {
            get
            {
                // Asked of the wrapper on every read rather than cached.
                return this.m_DeformationLibWrapper.GetNumPointsRequired();
            }
        }

        public IEllipse Compute()
        {
            // PointType defaults to Unknown, so until it is set only points stored under Unknown
            // are used.
            var points = Point2DManager.GetPoints(PointType);
            return this.Compute(points);
        }

        // ReSharper disable once InconsistentNaming
        public IEllipse Compute(IList<IPoint2D> points)
        {
            // Throws before touching the wrapper, so the wrapper's point set is unchanged when too
            // few points are given.
            if (points.Count < MinNumPoints)
                throw new MissingMeasuringpointException("Es sind nur " + points.Count + " Punkte gegeben. Es werden aber " + MinNumPoints + " Punkte benötigt.");

            // Cleared first so that points from an earlier computation are not fitted together
            // with these.
            m_DeformationLibWrapper.Reset();
            foreach (var p2d in points)
            {
                m_DeformationLibWrapper.AddPoint(p2d);
            }

            return m_DeformationLibWrapper.Compute();
        }

        public IPoint2DManager Point2DManager
        {
            get
            {
                if (m_Point2DManager == null)
                {
                    // Created on first access when none has been assigned.
                    m_Point2DManager = new Point2DManager();
                }

                return m_Point2DManager;
            }
            set { m_Point2DManager = value; }
        }

        #endregion
    }
}
