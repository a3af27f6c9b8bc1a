/*
 * Builds the adapter from a tilt measurement adjuster and a builder that wraps T as an
 * ITiltMeasurementValueWrapper.
 */
using System;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementAdjusterAdapterFactory
    {
        ITiltMeasurementAdjusterAdapter<T> Create<T>(ITiltMeasurementAdjuster aTiltMeasurementAdjuster, ITiltMeasurementValueWrapperBuilder<T> aWrapperBuilder) where T : ICloneable;
    }
}
