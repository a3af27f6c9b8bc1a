/*
 * Lets callers adjust the tilt of their own cloneable measurement type T through the measurement
 * adjuster. Each input item is wrapped by the wrapper builder so that it exposes a tilt angle. The
 * wrapped sequence is adjusted, which clones and adjusts each wrapper, and each returned wrapper
 * is unwrapped back to T. The result is a new list, and a null input or offset throws.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

    public class TiltMeasurementAdjusterAdapter<T> : ITiltMeasurementAdjusterAdapter<T>
        where T : ICloneable
    {
        private readonly ITiltMeasurementAdjuster m_TiltMeasurementAdjuster;

        private readonly ITiltMeasurementValueWrapperBuilder<T> m_WrapperBuilder;

        public TiltMeasurementAdjusterAdapter(ITiltMeasurementAdjuster aTiltMeasurementAdjuster, ITiltMeasurementValueWrapperBuilder<T> aWrapperBuilder)
        {
            m_TiltMeasurementAdjuster = aTiltMeasurementAdjuster;
            m_WrapperBuilder = aWrapperBuilder;
        }

        #region Implementation of ITiltMeasurementAdjusterAdapter<T>

        public IEnumerable<T> GetAdjustedValues(IEnumerable<T> aInputData, IAngle aTiltAngleOffset)
        {
            if (aInputData == null)
            {
                throw new ArgumentNullException("aInputData");
            }

            if (aTiltAngleOffset == null)
            {
                throw new ArgumentNullException("aTiltAngleOffset");
            }

            // Wrappers are collected into a list first, so the adjuster gets a finished sequence
            // it can count and enumerate again.
            IList<ITiltMeasurementValueWrapper<T>> wrappers =
                new List<ITiltMeasurementValueWrapper<T>>(aInputData.Count());

            foreach (T data in aInputData)
            {
                wrappers.Add(m_WrapperBuilder.Create(data));
            }

            IEnumerable<ITiltMeasurementValue> adjustedValues =
                m_TiltMeasurementAdjuster.GetAdjustedValues(wrappers, aTiltAngleOffset);

            // adjustedValues is enumerated twice here, once by Count() and once by the loop.
            IList<T> unwrappedData = new List<T>(adjustedValues.Count());
            foreach (ITiltMeasurementValue adjustedValue in adjustedValues)
            {
                // Each adjusted item must be a wrapper for the same T. Cloning a
                // TiltMeasurementValueWrapper keeps that type, but any other value makes this
                // method throw.
                var adjustedData = adjustedValue as ITiltMeasurementValueWrapper<T>;

                if (adjustedData == null)
                {
                    throw new InvalidOperationException("Type of adjusted value is wrong!");
                }

                // Unwrap returns the value held by the adjusted clone, which is a T copied by
                // T.Clone.
                unwrappedData.Add(adjustedData.Unwrap());
            }

            return unwrappedData;
        }

        #endregion
    }
}
