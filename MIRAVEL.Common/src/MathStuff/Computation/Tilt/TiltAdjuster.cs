/*
 * Shifts the tilt angle of a single measurement value in place by adding an offset angle through
 * the injected angle computation.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using System;

    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Angle;
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

    public class TiltAdjuster : ITiltAdjuster
    {
        private readonly IAngleComputation m_AngleComputation;

        public TiltAdjuster(IAngleComputation aAngleComputation)
        {
            m_AngleComputation = aAngleComputation;
        }

        public void Adjust(ITiltMeasurementValue aData, IAngle aTiltAngleOffset)
        {
            if (aData == null)
            {
                throw new ArgumentNullException("aData");
            }

            if (aTiltAngleOffset == null)
            {
                throw new ArgumentNullException("aTiltAngleOffset");
            }

            // An offset flagged IsNull leaves the value unchanged, while a null offset reference
            // throws above.
            if (aTiltAngleOffset.IsNull)
            {
                return;
            }

            IAngle adjustedAngle = m_AngleComputation.Add(aData.TiltAngle, aTiltAngleOffset);

            // The sum is written back into aData itself, so a caller that needs the original must
            // pass a copy, as TiltMeasurementAdjuster does.
            aData.TiltAngle = adjustedAngle;
        }
    }
}
