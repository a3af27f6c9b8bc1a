/*
 * Holds a degree value both as a decimal number and split into degrees, minutes, whole seconds and
 * a fraction of a second, and formats it in degree notation. The split constructor composes the
 * decimal value; the decimal constructor and the DegValue setter decompose it.
 */
using System;

namespace MIRAVEL.Common.MathStuff
{

    public class Sexagesimal
    {
        private double m_degValue;

        private const double SECONDS_PER_HOUR = 3600;
        private const double MINUTES_PER_HOUR = 60;

        public Sexagesimal(int aDeg, int aMin, int aSec)
            : this(aDeg, aMin, aSec, 0)
        {

        }

        public Sexagesimal(int aDeg, int aMin, int aSec, double aFraction)
        {
            if (aDeg < 0 || aMin < 0 || aSec < 0 || aFraction < 0)
            {
                throw new ArgumentException(string.Format("All time-arguments (hours, minutes and seconds) must not be negative! \n hours={0} \n minutes={1} \n seconds={2} \n fraction={3} \n", aDeg, aMin, aSec, aFraction));
            }

            if (aFraction > 1)
            {
                throw new ArgumentException("Fraction must not be greater 1; is " + aFraction);
            }

            this.Deg = aDeg;
            this.Min = aMin;
            this.Sec = aSec;
            this.Fraction = aFraction;

            // Example: 1 degree, 30 minutes, 36 seconds and fraction 0.5 give 1 + 30/60 +
            // 36.5/3600, about 1.51014.
            m_degValue = Deg + Min / MINUTES_PER_HOUR + (Sec + Fraction) / SECONDS_PER_HOUR;
        }

        public Sexagesimal(double aDegValue)
        {
            DegValue = aDegValue;
        }

        public double DegValue
        {
            get { return m_degValue; }

            set
            {
                Deg = (int)value;
                Min = (int)((value - Deg) * MINUTES_PER_HOUR);
                // Each part is truncated after the larger parts are removed, so 12.5 becomes 12
                // degrees, 30 minutes and 0 seconds; the leftover, in seconds, becomes Fraction.
                Sec = (int)((value - Deg - Min / MINUTES_PER_HOUR) * SECONDS_PER_HOUR);
                Fraction = (value - (Deg + Min / MINUTES_PER_HOUR + Sec / SECONDS_PER_HOUR)) * SECONDS_PER_HOUR;
                m_degValue = value;
            }
        }

        public int Deg
        {
            get; private set;
        }

        public int Min
        {
            get; private set;
        }

        public int Sec
        {
            get; private set;
        }

        public double Fraction
        {
            get; private set;
        }

        public override string ToString()
        {
            // Fraction is rounded to two digits by adding 0.005 before truncating, so the example
            // above prints 01° 30' 36.50".
            return string.Format("{0:00}° {1:00}' {2:00}.{3:00}\"", Deg, Min, Sec, (int)((Fraction + 0.005) * 100));
        }
    }
}
