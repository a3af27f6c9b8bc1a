/*
 * Wraps a single T as a tilt measurement value wrapper.
 */
using System;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementValueWrapperBuilder<T> where T : ICloneable
    {
        ITiltMeasurementValueWrapper<T> Create(T aInputValue);
    }
}
