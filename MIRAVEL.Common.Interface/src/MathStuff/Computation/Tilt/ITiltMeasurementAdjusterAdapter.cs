/*
 * Applies the tilt adjustment to sequences of any cloneable type T, rather than to
 * ITiltMeasurementValue itself.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementAdjusterAdapter<T> where T: ICloneable
    {
        IEnumerable<T> GetAdjustedValues(IEnumerable<T> aInputData, IAngle aTiltAngleOffset);
    }
}
