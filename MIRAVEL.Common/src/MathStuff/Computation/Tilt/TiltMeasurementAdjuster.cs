/*
 * Applies one tilt offset to a whole sequence of measurement values without adjusting the input
 * objects. Each value is cloned, the clone is adjusted in place by the injected tilt adjuster, and
 * the clones are returned in input order as a new list. A null sequence or offset throws.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
    using MIRAVEL.Common.Interface.Tools;

    public class TiltMeasurementAdjuster : ITiltMeasurementAdjuster
    {
        private readonly ITiltAdjuster m_TiltAdjuster;

        public TiltMeasurementAdjuster(ITiltAdjuster aTiltAdjuster)
        {
            m_TiltAdjuster = aTiltAdjuster;
        }

        #region Implementation of ITiltMeasurementAdjuster

        public IEnumerable<ITiltMeasurementValue> GetAdjustedValues(
            IEnumerable<ITiltMeasurementValue> aInputData,
            IAngle aTiltOffset)
        {
            if (aInputData == null)
            {
                throw new ArgumentNullException("aInputData");
            }

            if (aTiltOffset == null)
            {
                throw new ArgumentNullException("aTiltOffset");
            }

            // Count() enumerates the input once to size the list, and the loop enumerates it
            // again, so the sequence must give the same items on both passes.
            IList<ITiltMeasurementValue> adjustedValues = new List<ITiltMeasurementValue>(aInputData.Count());

            foreach (ITiltMeasurementValue value in aInputData)
            {
                // If Clone returns something that is not an ITiltMeasurementValue, the as-cast
                // yields null and that null is passed to the adjuster.
                var copy = value.Clone() as ITiltMeasurementValue;

                m_TiltAdjuster.Adjust(copy, aTiltOffset);

                adjustedValues.Add(copy);
            }

            return adjustedValues;
        }

        #endregion
    }
}
