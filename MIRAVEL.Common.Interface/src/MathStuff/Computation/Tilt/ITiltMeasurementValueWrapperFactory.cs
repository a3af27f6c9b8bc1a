/*
 * Creates a wrapper from the value to wrap and a behaviour that reads and writes its tilt angle.
 */
using System;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementValueWrapperFactory
    {
        ITiltMeasurementValueWrapper<T> Create<T>(ITiltMeasurementValueWrapperBehaviour<T> aBehaviour, T aValue) where T:ICloneable;
    }
}
