/*
 * Creates a new adapter for any cloneable type T from the given measurement adjuster and wrapper
 * builder, so one factory serves every measurement type.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using System;

    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

    public class TiltMeasurementAdjusterAdapterFactory : ITiltMeasurementAdjusterAdapterFactory
    {
        public ITiltMeasurementAdjusterAdapter<T> Create<T>(ITiltMeasurementAdjuster aTiltMeasurementAdjuster, ITiltMeasurementValueWrapperBuilder<T> aWrapperBuilder) where T : ICloneable
        {
            return new TiltMeasurementAdjusterAdapter<T>(aTiltMeasurementAdjuster, aWrapperBuilder);
        }
    }
}
