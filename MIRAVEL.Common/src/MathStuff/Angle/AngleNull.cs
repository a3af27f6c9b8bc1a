/*
 * Null-object angle whose IsNull is true. Every floating-point reading returns NaN and every
 * integer reading returns 0. The compass text is empty and the time is a zero TimeSpan. Setters,
 * Add and Sub discard their input, so callers such as the average and computation classes detect
 * it through IsNull.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class AngleNull : IAngle, ICloneable, ICanBeNull
    {
        public double DegValue
        {
            get
            {
                return double.NaN;
            }
        }

        public double RadValue
        {
            get
            {
                return double.NaN;
            }
        }

        /// <summary>
        /// An int cannot hold NaN, so 0 is returned here and in PanoramoSIValue; callers must check
        /// IsNull to tell this 0 from a value read off a non-null angle.
        /// </summary>
        public int ClockValue
        {
            get
            {
                return 0;
            }
        }

        public double ClockValueDouble
        {
            get
            {
                return double.NaN;
            }
        }

        public int PanoramoSIValue
        {
            get
            {
                return 0;
            }
        }

        public string Compass
        {
            get
            {
                return "";
            }
        }

        public TimeSpan Time
        {
            get
            {
                return new TimeSpan();
            }
        }

        public int AngleDeg12OClock
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public bool AngleClockwise
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public void Add(IAngle aAngle)
        {
        }

        public void Sub(IAngle aAngle)
        {
        }

        /// <summary>
        /// Returns a new instance; AngleNull holds no state, so the copy behaves exactly like this
        /// one.
        /// </summary>
        public object Clone()
        {
            return new AngleNull();
        }

        public bool IsNull
        {
            get
            {
                return true;
            }
        }

        public double DegValue360
        {
            get
            {
                return double.NaN;
            }
        }
    }
}
