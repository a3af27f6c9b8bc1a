/*
 * Holds an angle and a modulus as one mutable pair behind IFaMeasurement2LaserData; the
 * constructor sets both, and the properties read or overwrite them without any checks.
 */
using MIRAVEL.Facade.Interface.Measurement;

namespace MIRAVEL.Facade.Measurement
{
    public class FaMeasurement2LaserData : IFaMeasurement2LaserData
    {
        private double m_angle;
        private double m_modulus; 
        public FaMeasurement2LaserData(double aAngle, double aModulus)
        {
            m_angle = aAngle;
            m_modulus = aModulus;
        }
        public double Angle
        {
            get { return m_angle; }
            set { m_angle = value; }
        }

        public double Modulus
        {
            get { return m_modulus; }
            set { m_modulus = value; }
        }
    }
}
