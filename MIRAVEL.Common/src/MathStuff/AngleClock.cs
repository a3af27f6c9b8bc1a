/*
 * Represents an angle given as a clock reading. Every constructor that completes goes through
 * Init, which stores the hour, zero-angle hour and sense of rotation, sets the base class's
 * rotation flag and twelve o'clock offset, and converts the hour into degrees wrapped to [0, 360).
 * The integer and TimeSpan constructors first reject negative parts and fold seconds, minutes and
 * hours before calling Init. Clone replays the three stored inputs, so they must stay set after
 * construction.
 */
using System;
using System.Reflection;
using MIRAVEL.Common.Interface.MathStuff;
using log4net;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Represetnation of angle.
    /// One cycle is 12 hours (30 degrees each hour). <br/>
    /// Angle 0 = 3Uhr (in degrees 0) symetric to X-Axis, others angles based on this Convention! <br/>
    /// Rotation sense is given by the sense of rotation parameter.<br/>
    /// </summary>
    public class AngleClock : AngleBase, IAngle
    {
        #region Fields

        /// <summary>
        /// These inputs are kept only so that Clone can rebuild an equal instance. Clone throws if
        /// the hour or the zero hour is missing.
        /// </summary>
        private double? m_Hour;
        private double? m_ZeroAngleHour;
        private ESenseOfRotation? m_SenseOfRotation;

        private const double RANGE = 360;
        private const double DEGREES_PER_HOUR = 30;
        private readonly double RANGE_MIN_GE = 0.0;
        private readonly double RANGE_MAX_LT = 360.0;
        private readonly ILog m_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region Konstruktor

        /// <summary>
        /// The zero angle defaults to 3 o'clock and the rotation to Clockwise, so 3 o'clock maps to
        /// 0 degrees and 12 o'clock maps to 90 degrees.
        /// </summary>
        public AngleClock(double aHour)
            : this(aHour, 3)
        {
        }

        public AngleClock(double aHour, double aZeroAngleHour)
            : this(aHour, aZeroAngleHour, ESenseOfRotation.Clockwise)
        {
        }

        public AngleClock(TimeSpan aTimeSpan, int aZeroAngleHour)
            : this(aTimeSpan.Hours, aTimeSpan.Minutes, aTimeSpan.Seconds, aZeroAngleHour, ESenseOfRotation.Clockwise)
        {
        }

        public AngleClock(TimeSpan aTimeSpan)
            : this(aTimeSpan.Hours, aTimeSpan.Minutes, aTimeSpan.Seconds, 3, ESenseOfRotation.Clockwise)
        {
        }

        public AngleClock(TimeSpan aTimeSpan, int aZeroAngleHour, ESenseOfRotation aSenseOfRotation)
            : this(aTimeSpan.Hours, aTimeSpan.Minutes, aTimeSpan.Seconds, aZeroAngleHour, aSenseOfRotation)
        {
        }

        public AngleClock(double aHour, double aZeroAngleHour, ESenseOfRotation aSenseOfRotation)
        {
            Init(aHour, aZeroAngleHour, aSenseOfRotation);
        }

        public AngleClock(int aHours, int aMinutes, int aSeconds, int aZeroAngleHour, ESenseOfRotation aSenseOfRotation)
        {
            try
            {
                // Negative parts are rejected here, and the catch below logs the exception and
                // rethrows it.
                if (aHours < 0 || aMinutes < 0 || aSeconds < 0 || aZeroAngleHour < 0)
                {
                    throw new ArgumentException(String.Format(@"All time-arguments (hours, minutes and seconds) 
                  must not be negative! \n hours {0} \n minutes {1} \n seconds {2} \n zero angle at hour {3}",
                        aHours, aMinutes, aSeconds, aZeroAngleHour));
                }


                // Seconds are folded into minutes first, so that any carried minute can then carry
                // on into hours. Only values above 60 are folded.
                AddFullSeconds2Minutes(ref aMinutes, ref aSeconds);

                AddFullMinutes2Hours(ref aHours, ref aMinutes);

                // Both hours are reduced by whole 12-hour cycles, so 15:30:00 becomes the hour
                // value 3.5.
                ConvertHours212OClockRange(ref aHours, ref aZeroAngleHour);

                double aHourValue = (aHours) + (aMinutes / 60.0) + (aSeconds / 3600.0);

                Init(aHourValue, aZeroAngleHour, aSenseOfRotation);
            }
            catch (Exception exc)
            {
                // The exception is logged as fatal under the constructor's name, then the original
                // exception is rethrown unchanged.
                m_log.Fatal(MethodBase.GetCurrentMethod().Name, exc);
                throw;
            }
        }
        #endregion

        #region Init

        private void Init(double aHour, double aZeroAngleHour, ESenseOfRotation aSenseOfRotation)
        {
            m_Hour = aHour;
            m_ZeroAngleHour = aZeroAngleHour;
            m_SenseOfRotation = aSenseOfRotation;

            // AngleClockwise is true only for SensOfClock. The base class uses it together with
            // AngleDeg12OClock in ClockValue and Time.
            SetAngleClockwise(aSenseOfRotation);
            SetAngleDeg12OClock(aZeroAngleHour, aSenseOfRotation);

            // Worked example with zero hour 3 and Clockwise: hour 6 gives (3 - 6) * 30 = -90,
            // which the loop below lifts to 270. Hour 12 gives -270, which is lifted to 90.
            var initValue = (aZeroAngleHour - aHour) * DEGREES_PER_HOUR;

            // Only SensOfClock mirrors the angle; every other sense keeps the sign.
            if (aSenseOfRotation == ESenseOfRotation.SensOfClock)
            {
                initValue = initValue * -1;
            }
            // Whole turns are added or removed until the value lies in [0, 360).
            while (initValue >= RANGE)
            {
                initValue -= RANGE;
            }

            while (initValue < RANGE_MIN_GE)
            {
                initValue += RANGE;
            }

            DegValue = initValue;
        }

        #endregion

        #region Prozessing of time as angle

        private void ConvertHours212OClockRange(ref int aHours, ref int aZeroAngleHour)
        {
            while (aHours >= 12)
            {
                aHours -= 12;
            }
            while (aZeroAngleHour >= 12)
            {
                aZeroAngleHour = aZeroAngleHour - 12;
            }
        }

        private void AddFullMinutes2Hours(ref int aHours, ref int aMinutes)
        {
            while (aMinutes > 60)
            {
                aMinutes -= 60;
                aHours = aHours + 1;
            }
        }

        private void AddFullSeconds2Minutes(ref int aMinutes, ref int aSeconds)
        {
            while (aSeconds > 60)
            {
                aSeconds -= 60;
                aMinutes = aMinutes + 1;
            }
        }

        private void SetAngleClockwise(ESenseOfRotation aSenseOfRotation)
        {
            AngleClockwise = (aSenseOfRotation == ESenseOfRotation.SensOfClock);
        }

        private void SetAngleDeg12OClock(double aZeroAngleHour, ESenseOfRotation aRotatinon)
        {
            // This is the offset of 12 o'clock in whole degrees, after rounding. Zero hour 3 gives
            // (3 - 12) * 30 = -270, which equals 90 after a full turn and matches Init's result
            // for hour 12.
            AngleDeg12OClock = (int)Math.Round((aZeroAngleHour - 12) * DEGREES_PER_HOUR);
            if (aRotatinon == ESenseOfRotation.SensOfClock)
            {
                AngleDeg12OClock = AngleDeg12OClock * -1;
            }
        }
        #endregion

        #region Implementation of ICloneable

        public object Clone()
        {
            // Rebuilt from the stored inputs, then given the current angle of this instance.
            if (m_Hour != null && m_ZeroAngleHour != null)
            {
                double dHour = (double)m_Hour;
                double dZeroAngleHour = (double)m_ZeroAngleHour;
                ESenseOfRotation aRotation = (ESenseOfRotation)m_SenseOfRotation;

                var clone = new AngleClock(dHour, dZeroAngleHour, aRotation);
                // The constructor call above also resets AngleClockwise and AngleDeg12OClock from
                // the stored sense of rotation and zero hour.
                clone.DegValue = DegValue;
                return clone;
            }
            throw new InvalidOperationException("Data unavailable to clone object.");
        }

        #endregion
    }
}
