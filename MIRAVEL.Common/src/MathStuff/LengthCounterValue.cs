/*
 * Holds a position along a length (a distance, an offset, the total length and the counting
 * direction) and re-expresses it for another direction or offset. Convert always works on a clone,
 * so the original is left unchanged. Within one direction it keeps Distance + Offset constant;
 * across directions it measures that same sum from the other end of TotalLength.
 */
using System;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;


namespace MIRAVEL.Common.MathStuff
{
    public class LengthCounterValue : ILengthCounterValue, ICloneable
    {
        private EInspectionDirection m_InspectionDirection;

        private double m_Distance;

        private double m_TotalLength;

        private double m_Offset;

        public LengthCounterValue()
        {
        }

        public LengthCounterValue(EInspectionDirection aInspectionDirection, double aDistance, double aTotalLength, double aOffset)
        {
            InspectionDirection = aInspectionDirection;
            Distance = aDistance;
            TotalLength = aTotalLength;
            Offset = aOffset;
        }

        public EInspectionDirection InspectionDirection
        {
            get
            {
                return m_InspectionDirection;
            }

            set
            {
                m_InspectionDirection = value;
            }
        }

        public double Distance
        {
            get
            {
                return m_Distance;
            }

            set
            {
                m_Distance = value;
            }
        }

        public double TotalLength
        {
            get
            {
                return m_TotalLength;
            }

            set
            {
                m_TotalLength = value;
            }
        }

        public double Offset
        {
            get
            {
                return m_Offset;
            }

            set
            {
                m_Offset = value;
            }
        }

        public ILengthCounterValue Convert(EInspectionDirection aInspectionDirection, double aOffset)
        {
           ILengthCounterValue rConvertedLengthCounterValue = (ILengthCounterValue)Clone();
            // Exact double equality is used here; a near-equal offset takes the next branch, which
            // adds only the tiny difference.
            if (aInspectionDirection == InspectionDirection &&
                aOffset == Offset)
            {
                return rConvertedLengthCounterValue;
            }

            if (aInspectionDirection == InspectionDirection)
            {
                // Keeps Distance + Offset fixed: distance 10 with offset 2, converted to offset 5,
                // gives distance 7, and 7 + 5 = 12 = 10 + 2.
                rConvertedLengthCounterValue.Distance += Offset - aOffset;
                rConvertedLengthCounterValue.Offset = aOffset;
                return rConvertedLengthCounterValue;
            }

            // Mirrors across the total length: with total 100, distance 10, offset 2 and a new
            // offset 3, the result is 100 - 12 - 3 = 85, so 85 + 3 = 88 = 100 - 12. The new
            // direction is the opposite of the current one, not the requested value.
            rConvertedLengthCounterValue.Distance = TotalLength - (Distance + Offset) - aOffset;
            rConvertedLengthCounterValue.Offset = aOffset;
            rConvertedLengthCounterValue.InspectionDirection = GetOppositeDirection();
            return rConvertedLengthCounterValue;
        }

        private EInspectionDirection GetOppositeDirection()
        {
            // Backwards maps to Forwards; any other value maps to Backwards.
            if (InspectionDirection == EInspectionDirection.Backwards)
            {
                return EInspectionDirection.Forwards;
            }

            return EInspectionDirection.Backwards;
        }

        public object Clone()
        {
            return new LengthCounterValue(InspectionDirection, Distance, TotalLength, Offset);
        }
    }
}
