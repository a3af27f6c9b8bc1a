using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Represents a base class for angle implementations, providing fundamental functionalities for handling and converting angular measurements.
    /// </summary>
    /// <remarks>
    /// This class defines properties and methods for working with angles in multiple formats, including radians, degrees,
    /// clock values, and custom representations such as PanoramaSI angles or clock-like time representations. It supports
    /// arithmetic operations, conversions, and utility functions tailored for scenarios that require angle-based
    /// geometry or time conversion.
    ///
    /// Derived classes should implement specific angle behaviors while leveraging the methods and properties provided by this base class.
    /// </remarks>
    public abstract class AngleBase
    {
        private double m_RadValue;
        private bool m_AngleClockwise;
        private TimeSpan m_Time;
        /// <summary>
        /// Degree value at which 12 o'clock lies; the default 90 places 12 o'clock on the +Y axis.
        /// </summary>
        private int m_AngleDegAt12Clock = 90;

        #region Helpers

        /// <summary>
        /// Builds the clock time (hours 1..12, minutes, seconds) from the angle relative to 12
        /// o'clock and the rotation sense.
        /// </summary>
        private void CalcTime()
        {
            double value;
            int zeigerH = 0;
            int zeigerM = 0;
            int zeigerS = 0;

            value = DegValue - AngleDeg12OClock;

            // The bounds stop at 0..360 inclusive, so exactly 360 stays 360 and yields 12 hours
            // below.
            while (value > 360)
            {
                value = value - 360;
            }
            while (value < 0)
            {
                value = value + 360;
            }

            // Counter-clockwise angles are read backwards from 12 o'clock; e.g. 30° becomes -30,
            // then 330, which is 11 hours.
            if (!AngleClockwise)
            {
                value = -value;
            }

            if (value < 0)
            {
                value = 360 + value;
            }

            zeigerH = (int)Math.Truncate(value / 30);

            // Hour 0 is shown as 12.
            if (zeigerH == 0)
            {
                zeigerH = 12;
            }

            double ifApproach = value % 30;

            // One hour spans 30°, so one minute is 0.5° and one second is 0.5/60 ≈ 0.00833°. E.g.
            // 45.25° gives 1 h, 30 min, 30 s.
            zeigerM = (int)Math.Truncate(ifApproach / 0.5); ;
            // Seconds are rounded and may reach 60.
            zeigerS = (int)Math.Round((ifApproach % 0.5) / 0.008333333333333333333333333333333);


            m_Time = new TimeSpan(zeigerH, zeigerM, zeigerS);
        }
        #endregion

        #region Properties

        /// <summary>
        /// value in Deg
        /// </summary>
        public double DegValue
        {
            get { return m_RadValue * 180 / Math.PI; }
            // Stored in radians only; degree values are converted on every get and set.
            protected set{ m_RadValue = value * Math.PI / 180 ; }
        }

        /// <summary>
        /// value in Deg (from 0 till 360)
        /// </summary>
        public double DegValue360
        {
            get
            {
                double returnValue = DegValue;
                // Normalises to [0, 360), e.g. -90 gives 270 and 360 gives 0.
                while (returnValue < 0)
                {
                    returnValue += 360;
                }
                while (returnValue >= 360)
                {
                    returnValue -= 360;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// value in Rad
        /// </summary>
        public double RadValue
        {
            get { return m_RadValue; }
            protected set { m_RadValue = value; }
        }


        /// <summary>
        /// Representation as whole hour (1 till 12).
        /// </summary>
        public int ClockValue
        {
            // Whole hour 1..12 rounded to the nearest 30°; note the difference is AngleDeg12OClock
            // - DegValue, so the sign is inverted when AngleClockwise is set.
            get
            {
                int clockValue = 0;
                double value = AngleDeg12OClock - DegValue;
                if (AngleClockwise)
                {
                    value = -value;
                }

                clockValue = (int)Math.Round(value / 30);
                while (clockValue > 12)
                {
                    clockValue -= 12;
                }
                while (clockValue <= 0)
                {
                    clockValue += 12;
                }
                return clockValue;
            }
        }

        /// <summary>
        /// Represetnation in float-type. 30 * HourValue = Deg!
        /// </summary>
        public double ClockValueDouble
        {
            get
            {
                // Built from Time, so each read recomputes CalcTime; 12 h with 0 min becomes 0 and
                // is mapped back to 12.
                double hourValue = (double)Time.Hours % 12;
                hourValue += (double)Time.Minutes / 60;
                hourValue += (double)Time.Seconds / 3600;
                hourValue += Time.Milliseconds / 3600000d;
                
                if (hourValue == 0)
                {
                    hourValue = 12.0;
                }
                return hourValue;
            }
        }

        /// <summary>
        /// Represetnation in int-type of PanoramaSIAngle with int-values.
        /// </summary>
        public int PanoramoSIValue
        {
            get
            {
                // Tenths of a degree, truncated toward zero, e.g. 12.37° gives 123.
                return (int)(DegValue * 10);
            }
        }

        /// <summary>
        /// Represents the angle in degrees at the twelve o'clock position.
        /// </summary>
        public int AngleDeg12OClock
        {
            get { return m_AngleDegAt12Clock; }
            set { m_AngleDegAt12Clock = value; }
        }

        /// <summary>
        /// Rotation sence: Clockwise, not clockwise
        /// </summary>
        public bool AngleClockwise
        {
            get { return m_AngleClockwise; }
            
            set { m_AngleClockwise = value; }
        }

        public TimeSpan Time
        {
            get
            {
                // Recomputed on every read so it follows later changes to the angle, 12 o'clock
                // offset or sense.
                CalcTime();
                return m_Time;
            }
        }
        public string Compass
        {
            get
            {
                double aDegValue = DegValue;
                while (aDegValue < 0)
                {
                    aDegValue += 360;
                }
                // Sixteen sectors of 22.5°, offset by one sector and shifted by one, e.g. 0° gives
                // "N" and 90° gives "O" (east in this German-style readout). Angles of 360 or more
                // are not reduced first.
                int i = ((int)Math.Round((((aDegValue + 22.5) % 360D) / 22.5D)) + 15) % 16;
                switch (i)
                {
                    case 0:
                        return "N";
                    case 1:
                        return "NNO";
                    case 2:
                        return "NO";
                    case 3:
                        return "ONO";
                    case 4:
                        return "O";
                    case 5:
                        return "OSO";
                    case 6:
                        return "SO";
                    case 7:
                        return "SSO";
                    case 8:
                        return "S";
                    case 9:
                        return "SSW";
                    case 10:
                        return "SW";
                    case 11:
                        return "WSW";
                    case 12:
                        return "W";
                    case 13:
                        return "WNW";
                    case 14:
                        return "NW";
                    case 15:
                        return "NNW";
                    // Any index outside 0..15 returns null.
                    default:
                        return null;
                }
            }
        }

        #endregion

        #region Implementation of ICanBeNull

        /// <summary>
        /// Changes this instance in place; clone first to keep the original.
        /// </summary>
        public void Add(IAngle aAngle)
        {
            RadValue = RadValue + aAngle.RadValue;
        }

        public void Sub(IAngle aAngle)
        {
            RadValue = RadValue - aAngle.RadValue;
        }

        public bool IsNull
        {
            // Real angles are never null; the null angle is a separate object from the factory.
            get { return false; }
        }

        #endregion
    }
}
