/*
 * Holds a cloneable distance reading with its inspection direction, total length and offset, and
 * yields a value for another direction and offset.
 */
using System;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface ILengthCounterValue : ICloneable
    {
        EInspectionDirection InspectionDirection { get; set; }

        double Distance { get; set; }

        double TotalLength { get; set; }

        double Offset { get; set; }

        ILengthCounterValue Convert(EInspectionDirection aInspectionDirection, double aOffset);
    }
}
