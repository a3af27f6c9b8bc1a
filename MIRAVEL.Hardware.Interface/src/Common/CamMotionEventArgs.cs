using System;

namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// event data of a camera head motion
    /// </summary>
    public class CamMotionEventArgs : EventArgs
    {
        /// <summary>
        /// Set once by the constructor and exposed read-only, so a handler cannot change the values
        /// another handler sees.
        /// </summary>
        private bool m_positionReached;
        private double m_PanAngle;
        private double m_RotAngle;

        /// <summary>
        /// C'tor
        /// </summary>
        /// <param name="aReached"></param>
        /// <param name="aRotAngle"></param>
        /// <param name="aPanAngle"></param>
        public CamMotionEventArgs(bool aReached, double aRotAngle, double aPanAngle)
        {
            m_positionReached = aReached;
            m_RotAngle = aRotAngle;
            m_PanAngle = aPanAngle;
        }

        /// <summary>
        /// the target position has been reached
        /// </summary>
        public bool PositionReached
        {
            get { return m_positionReached; }
        }

        /// <summary>
        /// rotation angle
        /// </summary>
        public double RotAngle
        {
            get { return m_RotAngle; }
        }

        /// <summary>
        /// pan angle
        /// </summary>
        public double PanAngle
        {
            get { return m_PanAngle; }
        }
    }
}
