/*
 * A tilt measurement value that wraps a T, which Unwrap returns.
 */
using System;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementValueWrapper<T> : ITiltMeasurementValue where T : ICloneable
    {
        T Unwrap();
    }
}
