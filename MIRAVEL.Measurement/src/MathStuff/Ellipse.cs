/*
 * Holds a fitted ellipse as five numbers in one array that is created on first use: centre x,
 * centre y, the two radii and the rotation angle. The angle is given and returned in degrees but
 * stored in radians. The centre point is built from the first two entries and cached.
 */
using System;
using System.Runtime.InteropServices;
using MIRAVEL.Measurement.Exceptions;
using MIRAVEL.Measurement.Interface.MathStuff;

namespace MIRAVEL.Measurement.MathStuff
{
    [ComVisible(false)]
    public class Ellipse : IEllipse
    {
        private const int NUM_PARAMS = 5;
        private double[] m_Parameters;
        private IPoint2D m_Center;

        public Ellipse()
        {
        }

        /// <summary>
        /// Writes through the Parameters getter, which allocates the array. For example, a theta of
        /// 90 is stored as about 1.5708, and Angle gives 90 back.
        /// </summary>
        public Ellipse(double cx, double cy, double rx, double ry, double theta)
        {
            Parameters[0] = cx;
            Parameters[1] = cy;
            Parameters[2] = rx;
            Parameters[3] = ry;
            Parameters[4] = theta * Math.PI / 180.0;
        }

        #region IEllipse Member

        public IPoint2D Center
        {
            get
            {
                if (m_Center == null)
                {
                    // Created only on first access. Later writes to Parameters[0] or Parameters[1]
                    // through the getter do not rebuild it; only the setter does.
                    m_Center = new Point2DReadOnly(Parameters[0], Parameters[1]);
                }

                return m_Center;
            }
        }

        public double Rx
        {
            get { return Parameters[2]; }
        }

        public double Ry
        {
            get { return Parameters[3]; }
        }

        public double Angle
        {
            get { return (Parameters[4] * 180.0 / Math.PI); }
        }

        public double[] Parameters
        {
            get
            {
                if (m_Parameters == null)
                {
                    m_Parameters = new Double[NUM_PARAMS];
                }

                return m_Parameters;
            }
            set
            {
                if (value.Length != NUM_PARAMS)
                {
                    throw new InvalidParameterException("Die Anzahl der Parameter ist falsch. Es sind " + value.Length + " Parameter gegeben, aber es werden " + NUM_PARAMS + " Parameter erwartet.");
                }
                // The caller's array is kept as it is, and the centre is rebuilt straight away.
                m_Parameters = value;
                m_Center = new Point2DReadOnly(m_Parameters[0], m_Parameters[1]);
            }
        }

        #endregion

    }
}
