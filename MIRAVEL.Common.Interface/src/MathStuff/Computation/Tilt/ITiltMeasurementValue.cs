/*
 * A cloneable measurement value whose tilt angle can be read and written.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementValue: ICloneable
    {
        IAngle TiltAngle { get; set; }
    }
}
