/*
 * Models an arc of angles that runs from a start angle to an end angle. Overlaps wraps a query
 * angle into [0, 2π] and tests it against the bounds, and SizeInDeg measures the span going from
 * start to end.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class CircularSector : ICircularSector
    {
        public CircularSector(IAngle aStartAngle, IAngle aEndAngle)
        {
            StartAngle = aStartAngle;
            EndAngle = aEndAngle;
        }

        #region Implementation of ICircularSector

        public IAngle StartAngle { get; set; }
        public IAngle EndAngle { get; set; }

        public bool Overlaps(IAngle aAngle)
        {
            IAngle wrappedAngle = WrapAngle(aAngle);

            // If start is below end, the arc is an ordinary interval. Otherwise the arc crosses
            // zero: with start 350° and end 10°, the angle 5° passes the OR test.
            if (StartAngle.RadValue < EndAngle.RadValue)
            {
                return StartAngle.RadValue <= wrappedAngle.RadValue && wrappedAngle.RadValue <= EndAngle.RadValue;
            }
            return StartAngle.RadValue <= wrappedAngle.RadValue || wrappedAngle.RadValue <= EndAngle.RadValue;
        }

        public double SizeInDeg()
        {
            // The method works on a clone, so Sub leaves EndAngle intact. For start 350° and end
            // 10°, the difference of -340° becomes 20°.
            IAngle localEndAngle = EndAngle.Clone() as IAngle;
            localEndAngle.Sub(StartAngle);
            double result = localEndAngle.RadValue/Math.PI*180;
            if (result < 0.0)
            {
                return 360 + result;
            }
            return result;
        }

        #endregion

        #region Helpers

        private IAngle WrapAngle(IAngle aAngle)
        {
            IAngle localAngle = new AngleRad(aAngle.RadValue);
            // Each step creates a new AngleRad, so the caller's angle is never changed.
            while (localAngle.RadValue < 0.0)
            {
                localAngle = new AngleRad(localAngle.RadValue + 2*Math.PI);
            }
            while (localAngle.RadValue > 2*Math.PI)
            {
                localAngle = new AngleRad(localAngle.RadValue - 2*Math.PI);
            }
            return localAngle;
        }

        #endregion
    }
}
